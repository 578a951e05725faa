/*
 * Runs the production analysis report: the filter button turns the filter editors into text
 * parameters, fills blanks with defaults, queries the report into the form's dt table and binds it
 * to the grid with number formats and footer sums. When MainVoucherNo is set, the query is pinned
 * to that voucher and then follows the sub-voucher number in the first row of each result, merging
 * each linked result into the same table. Moving the grid focus fills the picture boxes and detail
 * labels from the focused row. Images come from a shared folder, and the operator's image path
 * comes from the ERP personnel table. The other buttons take a value from the focused row and open
 * the voucher, the product tree in the ERP launcher, or a technical drawing file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Production
{
    public partial class DIZAYN_ProductionAnalysis : CustomXtraForm
    {
        /// <summary>
        /// Builds the report parameters from the filter editors, runs the query and rebinds the
        /// grid. Each "1"/"2" editor pair forms a range: a null editor leaves its value as an empty
        /// string, and a blank upper bound is replaced later with the marker "ŞŞŞ".
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The overlay covers the form during the query and grid setup and is closed at the end
            // of this method.
            var splashForm = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, new DevExpress.XtraSplashScreen.OverlayWindowOptions { BackColor = Color.Black });

            String sDate1 = "";
            String sDate2 = "";
            String sMPSNo1 = "";
            String sMPSNo2 = "";
            String sStockCode1 = "";
            String sStockCode2 = "";
            String sClientCode1 = "";
            String sClientCode2 = "";
            String sOperationCode1 = "";
            String sOperationCode2 = "";
            String sEmployeeCode = "";
            // The employee name parameter starts as the marker and is only replaced when an
            // employee is picked, so a blank employee filter sends "ŞŞŞ" here and "" as the code.
            String sEmployeeName = "ŞŞŞ";
            String sDepartmentCode1 = "";
            String sDepartmentCode2 = "";
            String sShiftCode1 = "";
            String sShiftCode2 = "";
            Boolean sProcessControl = ceProcessControl.Checked;
            String sVoucherNo = "";

            // The date is formatted with "-" and then "-" is swapped for "/". In a .NET format
            // string "/" would be replaced by the culture's date separator, so this gives a
            // literal slash as "yyyy/MM/dd" in every culture.
            if (deDate1.EditValue != null) sDate1 = Convert.ToDateTime(deDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (deDate2.EditValue != null) sDate2 = Convert.ToDateTime(deDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            if (glueMPS1.EditValue != null) sMPSNo1 = glueMPS1.EditValue.ToString();
            if (glueMPS2.EditValue != null) sMPSNo2 = glueMPS2.EditValue.ToString();

            if (glueStock1.EditValue != null) sStockCode1 = glueStock1.EditValue.ToString();
            if (glueStock2.EditValue != null) sStockCode2 = glueStock2.EditValue.ToString();

            if (glueClient1.EditValue != null) sClientCode1 = glueClient1.EditValue.ToString();
            if (glueClient2.EditValue != null) sClientCode2 = glueClient2.EditValue.ToString();

            if (glueOperation1.EditValue != null) sOperationCode1 = glueOperation1.EditValue.ToString();
            if (glueOperation2.EditValue != null) sOperationCode2 = glueOperation2.EditValue.ToString();

            if (glueVoucherNo.EditValue != null) sVoucherNo = glueVoucherNo.EditValue.ToString();

            if (glueEmployee.EditValue != null)
            {
                // Both the employee code and the employee name parameter receive the lookup's edit
                // value, the employee code, and not the displayed name.
                if (!string.IsNullOrWhiteSpace(glueEmployee.EditValue.ToString()))
                {
                    sEmployeeCode = glueEmployee.EditValue.ToString();
                    sEmployeeName = glueEmployee.EditValue.ToString();
                }
            }

            if (glueDepartment1.EditValue != null) sDepartmentCode1 = glueDepartment1.EditValue.ToString();
            if (glueDepartment2.EditValue != null) sDepartmentCode2 = glueDepartment2.EditValue.ToString();

            if (glueMPS1.EditValue != null) sMPSNo1 = glueMPS1.EditValue.ToString();
            if (glueMPS2.EditValue != null) sMPSNo2 = glueMPS2.EditValue.ToString();

            if (glueShift1.EditValue != null) sShiftCode1 = glueShift1.EditValue.ToString();
            if (glueShift2.EditValue != null) sShiftCode2 = glueShift2.EditValue.ToString();

            // With no start date the range begins on January 1 of the year held in the ERP
            // connection's Period, which must convert to an integer. With no end date the range
            // ends today.
            if (sDate1 == "") sDate1 = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");
            if (sDate2 == "") sDate2 = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");

            // Only the upper bounds get the marker. Empty lower bounds are sent as empty strings.
            if (string.IsNullOrWhiteSpace(sMPSNo2)) sMPSNo2 = "ŞŞŞ";
            if (string.IsNullOrWhiteSpace(sStockCode2)) sStockCode2 = "ŞŞŞ";
            if (string.IsNullOrWhiteSpace(sClientCode2)) sClientCode2 = "ŞŞŞ";
            if (string.IsNullOrWhiteSpace(sOperationCode2)) sOperationCode2 = "ŞŞŞ";
            if (string.IsNullOrWhiteSpace(sEmployeeName)) sEmployeeName = "ŞŞŞ";
            if (string.IsNullOrWhiteSpace(sDepartmentCode2)) sDepartmentCode2 = "ŞŞŞ";
            if (string.IsNullOrWhiteSpace(sShiftCode2)) sShiftCode2 = "ŞŞŞ";

            // With no MainVoucherNo the voucher lookup's value is used. Otherwise MainVoucherNo
            // replaces it, and the linked sub-voucher chain is followed.
            if (string.IsNullOrWhiteSpace(MainVoucherNo))
            {
                dt = dbt.Production_DIZAYN_ProductionAnalysis(sDate1, sDate2, sMPSNo1, sMPSNo2, sStockCode1, sStockCode2, sClientCode1, sClientCode2, sOperationCode1, sOperationCode2, sEmployeeCode, sEmployeeName, sDepartmentCode1, sDepartmentCode2, sShiftCode1, sShiftCode2, sProcessControl, sVoucherNo);
            }
            else
            {
                dt = dbt.Production_DIZAYN_ProductionAnalysis(sDate1, sDate2, sMPSNo1, sMPSNo2, sStockCode1, sStockCode2, sClientCode1, sClientCode2, sOperationCode1, sOperationCode2, sEmployeeCode, sEmployeeName, sDepartmentCode1, sDepartmentCode2, sShiftCode1, sShiftCode2, sProcessControl, MainVoucherNo);
                // The chain is read only from the first row of each result: if "Alt Çalışma
                // Bildirimi No" there is DBNull, no follow-up query runs.
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["Alt Çalışma Bildirimi No"] != DBNull.Value)
                    {
                        string nextVoucherNo = dt.Rows[0]["Alt Çalışma Bildirimi No"].ToString();
                        // At most 100 follow-up queries, so a chain that loops back on itself
                        // cannot run forever. MainVoucherNo keeps the opened voucher, so the next
                        // click starts from it again.
                        for (int i = 0; i < 100; i++)
                        {
                            if (string.IsNullOrWhiteSpace(nextVoucherNo)) break;
                            // Follow-up queries span DateTime.MinValue to DateTime.MaxValue
                            // ("0001/01/01" to "9999/12/31") so the date filter cannot hide a
                            // linked voucher. All other filters still apply. For example, voucher
                            // A links to B: B's rows are merged, and if B's first row names C, C
                            // is queried next.
                            var dt1 = dbt.Production_DIZAYN_ProductionAnalysis(DateTime.MinValue.ToString("yyyy-MM-dd").Replace("-", "/"), DateTime.MaxValue.ToString("yyyy-MM-dd").Replace("-", "/"), sMPSNo1, sMPSNo2, sStockCode1, sStockCode2, sClientCode1, sClientCode2, sOperationCode1, sOperationCode2, sEmployeeCode, sEmployeeName, sDepartmentCode1, sDepartmentCode2, sShiftCode1, sShiftCode2, sProcessControl, nextVoucherNo);
                            // Merging happens before the empty check, so an empty follow-up result
                            // adds nothing and then ends the loop.
                            dt.Merge(dt1);
                            if (dt1.Rows.Count == 0) break;
                            if (dt1.Rows[0]["Alt Çalışma Bildirimi No"] == DBNull.Value) break;
                            nextVoucherNo = dt1.Rows[0]["Alt Çalışma Bildirimi No"].ToString();
                        }
                    }
                }
            }
            // The data source is detached and the columns are cleared so the grid rebuilds its
            // columns from the new table's schema and no columns are left from an earlier result.
            gcDIZAYN_ProductionAnalysis.DataSource = null;
            gvDIZAYN_ProductionAnalysis.Columns.Clear();
            gcDIZAYN_ProductionAnalysis.DataSource = dt;
            // uf.PrepareGrid is called after binding, so it sees the columns created from dt.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ProductionAnalysis);
            gvDIZAYN_ProductionAnalysis.OptionsView.ShowFooter = true;

            // Formats are applied only when rows exist. Each caption in the Columns lookups must
            // match a column name in the query result exactly.
            if (gvDIZAYN_ProductionAnalysis.DataRowCount > 0)
            {
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Baskı Adedi"].FieldName, "{0:n0}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Toplam Üretilen Miktar"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Net Üretilen Miktar"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Kutu İçi Miktar"].FieldName, "{0:n0}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Kutu Adedi"].FieldName, "{0:n0}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Fire Miktarı"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Planlanan Miktar"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Hedef (%)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Göz Sayısı"].FieldName, "{0:n0}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Toplam Süre (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Toplam Duruş Süresi (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Verimliliği Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Kapasiteyi Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Üretim Süresi (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Planlanan Birim Süre (Saniye)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Gerçekleşen Birim Süre (Saniye)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Verimlilik (%)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Kapasite (%)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Kalitesizlik (%)"].FieldName, "{0:n2}");
                // Footer sums are set for the quantity and duration columns only. The percentage
                // and per-unit time columns get a display format but no total.
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Baskı Adedi"].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Toplam Üretilen Miktar"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Net Üretilen Miktar"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Fire Miktarı"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Planlanan Miktar"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Toplam Süre (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Toplam Duruş Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Verimliliği Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Kapasiteyi Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysis, gvDIZAYN_ProductionAnalysis.Columns["Üretim Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
            }


            // The checkbox selector column's width is read from a non-public field named
            // "checkboxSelectorColumn" via reflection and set to 10. The null check skips the
            // resize when that field holds no GridColumn.
            gvDIZAYN_ProductionAnalysis.OptionsSelection.CheckBoxSelectorColumnWidth = 5;
            var gv = gvDIZAYN_ProductionAnalysis.GetType().GetField("checkboxSelectorColumn", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            DevExpress.XtraGrid.Columns.GridColumn gc = gv.GetValue(gvDIZAYN_ProductionAnalysis) as DevExpress.XtraGrid.Columns.GridColumn;
            if (gc != null)
            {
                gc.Width = 10;
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(splashForm);
        }

        private void bwDIZAYN_ProductionAnalysis_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        private void bwDIZAYN_ProductionAnalysis_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the picture boxes and detail labels for the newly focused row.
        /// </summary>
        private void gvDIZAYN_ProductionAnalysis_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // All images are cleared first, so a row whose files are missing does not keep showing
            // the previous row's pictures.
            peClient.Image = null;
            peStock.Image = null;
            peOperator.Image = null;
            peTechnicalDrawing.Image = null;
            peRheometer.Image = null;
            // Negative row handles, meaning no focused data row, leave everything cleared and the
            // labels unchanged.
            if (e.FocusedRowHandle > -1)
            {
                var sOperator = gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Operatör Kodu").ToString();
                var sStockCode = gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                var sClientCode = gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Tezgah Kodu").ToString();
                String sMPSNo = "";
                // "MPS No" may be DBNull, in which case sMPSNo stays empty.
                if (gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "MPS No") != DBNull.Value) sMPSNo = gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "MPS No").ToString();

                if (!string.IsNullOrWhiteSpace(sStockCode))
                {
                    if (System.IO.File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + sStockCode + ".jpg"))
                    {
                        // The file bitmap is copied into a new Bitmap and the original is
                        // disposed. GDI+ keeps a file open for as long as a Bitmap loaded from it
                        // exists, so copying releases the file at once.
                        using (var bmpTemp = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + sStockCode + ".jpg"))
                        {
                            peStock.Image = new Bitmap(bmpTemp);
                        }
                    }
                }

                if (!string.IsNullOrWhiteSpace(sClientCode))
                {
                    // Machine pictures are named by the "Tezgah Kodu" value plus ".jpg" in the
                    // machine pictures folder, in the same way as the stock pictures above.
                    if (System.IO.File.Exists(@"\\192.168.1.254\dinamo\MAKİNE RESİMLERİ\" + sClientCode + ".jpg"))
                    {
                        using (var bmpTemp = new Bitmap(@"\\192.168.1.254\dinamo\MAKİNE RESİMLERİ\" + sClientCode + ".jpg"))
                        {
                            peClient.Image = new Bitmap(bmpTemp);
                        }
                    }
                }

                if (!string.IsNullOrWhiteSpace(sOperator))
                {
                    // The operator's picture path is read from RESIM_DOSYASI in PERSM0 by operator
                    // code. Single quotes in the code are doubled so an apostrophe cannot end the
                    // SQL literal.
                    var dtImagePath = dbt.Run_RunSQLQueryERP(@"select RESIM_DOSYASI from PERSM0 WHERE KOD = '" + sOperator.Replace("'", "''") + "'", true);
                    if (dtImagePath.Rows.Count > 0)
                    {
                        // The stored path is trimmed and must be a non-blank path to an existing
                        // file before it is loaded.
                        var sPath = dtImagePath.Rows[0]["RESIM_DOSYASI"].ToString().Trim();
                        if (!string.IsNullOrWhiteSpace(sPath))
                        {
                            if (System.IO.File.Exists(sPath))
                            {
                                using (var bmpTemp = new Bitmap(sPath))
                                {
                                    peOperator.Image = new Bitmap(bmpTemp);
                                }
                            }
                        }
                    }
                }

                // The start date is shown as "dd.MM.yyyy". The start time cell's text is shown as
                // stored.
                lcDetailStartDate.Text = Convert.ToDateTime(gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Başlangıç Tarihi")).ToString("dd.MM.yyyy");
                lcDetailStartTime.Text = gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Başlangıç Saati").ToString();

                // Finish date and time can be DBNull for an unfinished record, and the labels are
                // then blanked.
                if (gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Bitiş Tarihi") != DBNull.Value) lcDetailFinishDate.Text = Convert.ToDateTime(gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Bitiş Tarihi")).ToString("dd.MM.yyyy");
                else lcDetailFinishDate.Text = "";
                if (gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Bitiş Saati") != DBNull.Value) lcDetailFinishTime.Text = gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Bitiş Saati").ToString();
                else lcDetailFinishTime.Text = "";


                // Percentages are shown with two decimals and a trailing "%". A value of 85.5
                // becomes "85.50%" under a culture that uses "." as the decimal mark.
                lcDetailCapacity.Text = string.Format("{0:n2}%", Convert.ToDouble(gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Kapasite (%)")));
                lcDetailEfficiency.Text = string.Format("{0:n2}%", Convert.ToDouble(gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Verimlilik (%)")));

                lcDetailNetProductionDuration.Text = string.Format("{0:n2}", Convert.ToDouble(gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Üretim Süresi (Dakika)")));
                // Press count uses "n0", so a value of 1234.6 displays as "1,235" with
                // culture-dependent grouping. The other quantities and durations use two decimals.
                lcDetailPressQty.Text = string.Format("{0:n0}", Convert.ToDouble(gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Baskı Adedi")));
                lcDetailProducedQty.Text = string.Format("{0:n2}", Convert.ToDouble(gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Toplam Üretilen Miktar")));
                lcDetailQuality.Text = string.Format("{0:n2}%", Convert.ToDouble(gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Kalitesizlik (%)")));
                lcDetailReelCycleTime.Text = string.Format("{0:n2}", Convert.ToDouble(gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Gerçekleşen Birim Süre (Saniye)")));
                lcDetailScrapQty.Text = string.Format("{0:n2}", Convert.ToDouble(gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Fire Miktarı")));
                lcDetailTargetCycleTime.Text = string.Format("{0:n2}", Convert.ToDouble(gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Planlanan Birim Süre (Saniye)")));
                lcDetailTargetQty.Text = string.Format("{0:n2}", Convert.ToDouble(gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Planlanan Miktar")));
                lcDetailTotalDuration.Text = string.Format("{0:n2}", Convert.ToDouble(gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Toplam Süre (Dakika)")));
                lcDetailTotalStoppageDuration.Text = string.Format("{0:n2}", Convert.ToDouble(gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Toplam Duruş Süresi (Dakika)")));
                lcDetailStockCode.Text = gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                lcDetailStockName.Text = gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
                lcDetailClientCode.Text = gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Tezgah Kodu").ToString();
                lcDetailClientName.Text = gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.FocusedRowHandle, "Tezgah Adı").ToString();
            }
        }

        /// <summary>
        /// Shows the personnel name of the row picked in the employee lookup. When no row is
        /// selected the name box is cleared.
        /// </summary>
        private void glueEmployee_EditValueChanged(object sender, EventArgs e)
        {
            var gluOperatorEmployee1 = sender as DevExpress.XtraEditors.GridLookUpEdit;
            // GetSelectedDataRow returns the data row behind the current edit value. It is cast to
            // DataRowView because the lookup is bound to a DataTable-based source.
            DataRowView drview = gluOperatorEmployee1.GetSelectedDataRow() as DataRowView;
            if (drview != null) teEmployeeName.Text = drview.Row["Personel Adı"].ToString();
            else teEmployeeName.Text = "";
        }

        private void pe_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit pe = sender as DevExpress.XtraEditors.PictureEdit;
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
        /// Opens the focused row's voucher by passing "Çalışma Bildirimi No" to
        /// uf.DIZAYN_ProductionNotification. Nothing happens with no focused row or a blank number.
        /// </summary>
        private void btnOpenDocument_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_ProductionAnalysis.FocusedRowHandle > -1)
            {
                var strProductionNumber = gvDIZAYN_ProductionAnalysis.GetRowCellValue(gvDIZAYN_ProductionAnalysis.FocusedRowHandle, "Çalışma Bildirimi No").ToString();

                if (!string.IsNullOrWhiteSpace(strProductionNumber))
                {
                    uf.DIZAYN_ProductionNotification(sender, e, strProductionNumber);
                }
            }
        }

        /// <summary>
        /// Launches the ERP module for the focused row's product tree number.
        /// </summary>
        private void btnOpenProductTree_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_ProductionAnalysis.FocusedRowHandle > -1)
            {
                var strProductTree = gvDIZAYN_ProductionAnalysis.GetRowCellValue(gvDIZAYN_ProductionAnalysis.FocusedRowHandle, "Ürün Ağacı No").ToString();

                if (!string.IsNullOrWhiteSpace(strProductTree))
                {
                    // The call passes the module code "BOMU01", the launcher path built from the
                    // company's ERP application path plus "\WX\D7APRUN.exe", the company name and
                    // the ERP period.
                    uf.RunERPModuleLabel(sender, e, strProductTree, "BOMU01", $@"{Login.CurrentCompany.ERP.ApplicationPath}\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period);
                }
            }
        }

        /// <summary>
        /// Opens the technical drawing for the focused row's stock code from the technical drawing
        /// folder.
        /// </summary>
        private void btnOpenTechincalDrawing_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_ProductionAnalysis.FocusedRowHandle > -1)
            {
                // Every "DP " and "DI " in the stock code becomes "DK " before the lookup, so "DP
                // 100" and "DI 100" both look for "DK 100". Replace works anywhere in the string,
                // not only at the start.
                var sStockCode = gvDIZAYN_ProductionAnalysis.GetRowCellValue(gvDIZAYN_ProductionAnalysis.FocusedRowHandle, "Stok Kodu").ToString().Replace("DP ", "DK ").Replace("DI ", "DK ");

                string sPath = @"\\192.168.1.254\dinamo\TEKNİK RESİM\" + sStockCode + ".jpg";
                // A ".jpg" drawing is preferred. Only if it is missing is a ".pdf" with the same
                // name tried.
                if (!System.IO.File.Exists(sPath)) sPath = @"\\192.168.1.254\dinamo\TEKNİK RESİM\" + sStockCode + ".pdf";
                if (System.IO.File.Exists(sPath))
                {
                    // The file path is handed to Process.Start. Nothing happens when neither file
                    // exists.
                    System.Diagnostics.Process.Start(sPath);
                }
            }
        }
    }
}
