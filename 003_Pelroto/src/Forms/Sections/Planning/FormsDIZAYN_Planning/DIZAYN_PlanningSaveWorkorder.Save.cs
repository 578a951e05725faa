/*
 * Sets up a work order from the selected stock, operation row and dates, and sends it to a save
 * service. The operations grid's selection handler fills the operation, machine and cycle fields
 * from the focused row. It rejects machines listed as blocked for the stock code. The date editors
 * recompute the batch count. The save handler first checks those fields. It then compares the
 * planned quantity with what the scarcest raw material in stock allows. It posts the work order as
 * XML over HTTP and reloads the work order lookup so the returned number can be shown.
 */
#pragma warning disable 492

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;
using System.Xml;

namespace Pelroto.Forms.Sections.Planning.FormsDIZAYN_Planning
{
    public partial class DIZAYN_PlanningSaveWorkorder : CustomXtraForm
    {
        /// <summary>
        /// Each check below shows an error and returns before the overlay is shown, so a failed
        /// check leaves nothing to clean up.
        /// </summary>
        async void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(glueStockCode.Text))
            {
                XtraMessageBox.Show("Stok Kodu Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // teClientCode and teOperationCode are filled only by the operations grid selection
            // handler, so both checks fail until an operation row has been accepted there.
            if (string.IsNullOrWhiteSpace(teClientCode.Text))
            {
                XtraMessageBox.Show("Operasyon Satırı Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(teOperationCode.Text))
            {
                XtraMessageBox.Show("Operasyon Satırı Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(teGroupVoucherNo.Text))
            {
                XtraMessageBox.Show("Hammadde Lot No Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(deStartDate.Text))
            {
                XtraMessageBox.Show("Başlangıç Tarihi Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(deEndDate.Text))
            {
                XtraMessageBox.Show("Bitiş Tarihi Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (Convert.ToDouble(teBatchQuantity.EditValue) == 0)
            {
                XtraMessageBox.Show("Parti/Vardiya Adedi Girin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (Convert.ToDouble(teBatchSize.EditValue) == 0)
            {
                XtraMessageBox.Show("Parti Büyüklüğü Girin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // For each raw material (input type 'H') in the selected stock's BOM, this sums its
            // stock and divides by the amount needed per unit. Ascending order with TOP 1 returns
            // the material that limits production most. For example, 500 in stock with 2 needed
            // per unit gives 250. When a material's per-unit amount is zero, NULLIF and ISNULL
            // make its maximum 0, so it sorts first. Quotes in the stock code are doubled before
            // it is placed in the SQL text.
            using (DataTable dtMaxProductionQty = dbt.Run_RunSQLQueryERP(@" SELECT TOP 1 LTRIM(RTRIM(Q.BOMREC_KAYNAKCODE)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', LTRIM(RTRIM(S0.IUNIT)) AS 'Birim', Q.STOKMIKTAR AS 'Stok Miktarı', isnull(Q.STOKMIKTAR / NULLIF(Q.BOMREC_KAYNAK0, 0), 0) AS 'Depodaki Malzemeler İle Üretilebilecek Max Miktar' FROM ( SELECT B01T.BOMREC_KAYNAKCODE, B01T.BOMREC_KAYNAK0, isnull( ( SELECT SUM(S01.SF_MIKTAR) FROM STOK01 S01 WHERE S01.KOD = B01T.BOMREC_KAYNAKCODE ), 0) AS 'STOKMIKTAR' FROM BOMU01T B01T WHERE B01T.BOMREC_INPUTTYPE = 'H' AND B01T.BOMREC_CODE = '" + glueStockCode.Text.Replace("'", "''") + @"' ) Q LEFT JOIN STOK00 S0 ON S0.KOD = Q.BOMREC_KAYNAKCODE ORDER BY [Depodaki Malzemeler İle Üretilebilecek Max Miktar]; ", true))
            {
                // With no BOM raw material rows, the stock check is skipped and the save goes
                // ahead.
                if (dtMaxProductionQty.Rows.Count > 0)
                {
                    double MaxQty = Convert.ToDouble(dtMaxProductionQty.Rows[0]["Depodaki Malzemeler İle Üretilebilecek Max Miktar"]);
                    double StockQty = Convert.ToDouble(dtMaxProductionQty.Rows[0]["Stok Miktarı"]);
                    string StockCode = dtMaxProductionQty.Rows[0]["Stok Kodu"].ToString();
                    string StockName = dtMaxProductionQty.Rows[0]["Stok Adı"].ToString();
                    string Unit = dtMaxProductionQty.Rows[0]["Birim"].ToString();

                    // Planned total is batch count times batch size. For example, 5 × 100 = 500 is
                    // above a maximum of 250, so the user is asked to confirm. Any answer other
                    // than Yes cancels the save.
                    if (MaxQty < Convert.ToDouble(teBatchQuantity.EditValue) * Convert.ToDouble(teBatchSize.EditValue))
                    {
                        if (XtraMessageBox.Show("Depoda " + string.Format("{0:n0}", Convert.ToDouble(teBatchQuantity.EditValue) * Convert.ToDouble(teBatchSize.EditValue)) + " Adet Parça Üretmeniz İçin Yeterli Malzeme Bulunmuyor." +
                                                "\n\nDepodaki Malzeme İle En Fazla Üretebileceğiniz Miktar : " + string.Format("{0:n0}", MaxQty) +
                                                "\n\nÜretimi Kısıtlayan Malzeme Kodu : " + StockCode +
                                                "\n\nÜretimi Kısıtlayan Malzeme Adı : " + StockName +
                                                "\n\nÜretimi Kısıtlayan Malzeme Stok Miktarı : " + string.Format("{0:n2}", StockQty) + " " + Unit +
                                                "\n\n\n\nİş Emrini Kaydetmek İstediğnize Emin misiniz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            return;
                    }
                }

            }

            // The overlay covers the form while the request runs, and it is closed at the end of
            // this method.
            IOverlaySplashScreenHandle oss = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });

            // A one-row table is serialized with WriteXml, and the table name becomes the element
            // name of the row in the posted XML.
            DataTable dtWorkorder = new DataTable();
            dtWorkorder.TableName = "Workorder";
            dtWorkorder.Columns.Add("WorkorderNo");
            dtWorkorder.Columns.Add("Stock");
            dtWorkorder.Columns.Add("BatchQuantity", typeof(double));
            dtWorkorder.Columns.Add("BatchSize", typeof(double));
            dtWorkorder.Columns.Add("StartDate");
            dtWorkorder.Columns.Add("StartTime");
            dtWorkorder.Columns.Add("EndDate");
            dtWorkorder.Columns.Add("EndTime");
            dtWorkorder.Columns.Add("OperatorCode");
            dtWorkorder.Columns.Add("DeliveryDate");
            dtWorkorder.Columns.Add("WorkorderType");
            dtWorkorder.Columns.Add("ClientCode");
            dtWorkorder.Columns.Add("OperationCode");
            dtWorkorder.Columns.Add("ProductTreeNo");
            dtWorkorder.Columns.Add("OrderNo");
            dtWorkorder.Columns.Add("GroupVoucherNo");
            DataRow rowWorkOrder = dtWorkorder.NewRow();
            // WriteXml leaves DBNull columns out of the XML. These empty-string defaults keep the
            // optional elements present when their editors have no value.
            rowWorkOrder["WorkorderNo"] = "";
            rowWorkOrder["OperatorCode"] = "";
            rowWorkOrder["GroupVoucherNo"] = "";
            // When the lookup has a value, that work order number is sent; otherwise the element
            // is sent empty.
            if (glueWorkorderNo.EditValue != null)
                rowWorkOrder["WorkorderNo"] = glueWorkorderNo.EditValue.ToString();
            rowWorkOrder["Stock"] = glueStockCode.EditValue.ToString();
            rowWorkOrder["BatchQuantity"] = Convert.ToDouble(teBatchQuantity.EditValue);
            rowWorkOrder["BatchSize"] = Convert.ToDouble(teBatchSize.EditValue);
            // The '-' in the format string is a literal, so replacing it gives year/month/day with
            // slashes whatever the culture. Putting '/' directly in the format would use the
            // culture's date separator. Times use 24-hour hours:minutes.
            rowWorkOrder["StartDate"] = deStartDate.DateTime.ToString("yyyy-MM-dd").Replace("-", "/");
            rowWorkOrder["StartTime"] = deStartDate.DateTime.ToString("HH:mm");
            rowWorkOrder["EndDate"] = deEndDate.DateTime.ToString("yyyy-MM-dd").Replace("-", "/");
            rowWorkOrder["EndTime"] = deEndDate.DateTime.ToString("HH:mm");
            rowWorkOrder["DeliveryDate"] = deDate.DateTime.ToString("yyyy-MM-dd").Replace("-", "/");
            if (glueOperatorCode.EditValue != null)
                rowWorkOrder["OperatorCode"] = glueOperatorCode.EditValue.ToString();
            if (teGroupVoucherNo.EditValue != null)
                rowWorkOrder["GroupVoucherNo"] = teGroupVoucherNo.EditValue.ToString();
            rowWorkOrder["ClientCode"] = teClientCode.EditValue.ToString();
            rowWorkOrder["OperationCode"] = teOperationCode.EditValue.ToString();
            // Convert.ToString turns a null EditValue into an empty string instead of throwing.
            rowWorkOrder["ProductTreeNo"] = Convert.ToString(teProductTreeNo.EditValue);
            rowWorkOrder["OrderNo"] = Convert.ToString(teOrderNo.EditValue);
            dtWorkorder.Rows.Add(rowWorkOrder);

            string result;
            using (StringWriter sw = new StringWriter())
            {
                dtWorkorder.WriteXml(sw);
                result = sw.ToString();

                try
                {
                    // The XML is the raw request body. The response status code is not checked,
                    // and the body is parsed as XML whatever the status.
                    HttpClient client = new HttpClient();
                    HttpResponseMessage res = await client.PostAsync("http://" + UsefulFunctions.Host("192.168.1.254") + ":8181/saveworkorder", new StringContent(result));
                    string resultstr = (await res.Content.ReadAsStringAsync()).ToString();
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(resultstr.ToString());
                    // Reads the text of the first Success, Message and WorkorderNo elements.
                    // Success must read "True" or "False" (any case) for Convert.ToBoolean. A
                    // missing element, a missing child or other text throws and lands in the catch
                    // below.
                    bool resSuccess = Convert.ToBoolean(xmlDoc.GetElementsByTagName("Success")[0].ChildNodes.Item(0).InnerText.Trim());
                    string resMessage = xmlDoc.GetElementsByTagName("Message")[0].ChildNodes.Item(0).InnerText.Trim();
                    string resWorkorderNo = xmlDoc.GetElementsByTagName("WorkorderNo")[0].ChildNodes.Item(0).InnerText.Trim();

                    if (resSuccess)
                    {
                        XtraMessageBox.Show(resMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Reloads the work order lookup, newest first by EVRAKNO, so the returned
                        // number exists in the data source before it is set as EditValue. 'K' maps
                        // to closed (0), and zero quantities show as NULL. Start and end times are
                        // built only where ISDATE accepts the date plus the time text.
                        glueWorkorderNo.Properties.DataSource = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(M10E.EVRAKNO)) AS 'İş Emri No', CASE WHEN M10E.CREA_TARIH <> '' AND M10E.CREA_SAAT <> '' THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.CREA_TARIH)))+' '+LTRIM(RTRIM(M10E.CREA_SAAT))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Yaratılma Tarihi', CONVERT(BIT, CASE WHEN M10E.ACIK_KAPALI = 'K' THEN 0 ELSE 1 END) AS 'Açık / Kapalı', LTRIM(RTRIM(M10E.MAMULSTOKKODU)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', CASE WHEN ROUND(M10E.SF_BAKIYEMIKTAR, 0) = 0 THEN NULL ELSE ROUND(M10E.SF_BAKIYEMIKTAR, 0) END AS 'Bakiye Miktar', CASE WHEN ROUND(M10E.SF_URETILEN, 0) = 0 THEN NULL ELSE ROUND(M10E.SF_URETILEN, 0) END AS 'Üretilen Miktar', CASE WHEN ROUND(M10E.SF_TOPLAMMIKTAR, 0) = 0 THEN NULL ELSE ROUND(M10E.SF_TOPLAMMIKTAR, 0) END AS 'Toplam İş Emri Miktarı', LTRIM(RTRIM(M10E.SF_SF_UNIT)) AS 'Birim', CASE WHEN ISDATE(LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH1)))+' '+LTRIM(RTRIM(M10E.REFTEXT02))+':00') = 1 THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH1)))+' '+LTRIM(RTRIM(M10E.REFTEXT02))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Başlangıç Tarihi', CASE WHEN ISDATE(LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH2)))+' '+LTRIM(RTRIM(M10E.REFTEXT03))+':00') = 1 THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH2)))+' '+LTRIM(RTRIM(M10E.REFTEXT03))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Bitiş Tarihi' FROM MMPS10E M10E LEFT JOIN STOK00 S0 ON S0.KOD = M10E.MAMULSTOKKODU ORDER BY M10E.EVRAKNO DESC; ", true);
                        glueWorkorderNo.EditValue = resWorkorderNo;
                    }
                    else
                        XtraMessageBox.Show(resMessage, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception EX)
                {
                    // Network, XML parsing and lookup reload failures all end here with the
                    // exception text, and the method then goes on to close the overlay.
                    XtraMessageBox.Show(EX.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            // Every path that showed the overlay reaches this line, because the request and
            // parsing run inside the try.
            SplashScreenManager.CloseOverlayForm(oss);
        }

        private void gvDIZAYN_PlanningSaveWorkorder_Operations_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView c = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {

            }
        }
        /// <summary>
        /// Opens the focused operation's machine picture with the shell's default program. It does
        /// nothing while peClient has no image, which is set only when the selection handler found
        /// the file.
        /// </summary>
        private void peClient_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit c = sender as PictureEdit;
            if (c.Image == null)
                return;
            // The file name is the focused row's "Tezgah Kodu" value plus ".jpg" in the shared
            // machine picture folder.
            string f = @"\\192.168.1.254\dinamo\MAKİNE RESİMLERİ\" + gvDIZAYN_PlanningSaveWorkorder_Operations.GetRowCellValue(gvDIZAYN_PlanningSaveWorkorder_Operations.FocusedRowHandle, "Tezgah Kodu").ToString() + ".jpg";
            if (File.Exists(f))
            {
                Process.Start(f);
            }
        }

        private void deStartEndDate_EditValueChanged(object sender, EventArgs e)
        {
            // Batch count is twice the span in days plus one, with fractional days kept. For
            // example, 3 days apart gives 7, and 12 hours apart gives 2. If either date is empty,
            // the count falls back to 1.
            if (deStartDate.EditValue != null && deEndDate.EditValue != null)
                teBatchQuantity.EditValue = (deEndDate.DateTime - deStartDate.DateTime).TotalDays * 2 + 1;
            else
                teBatchQuantity.EditValue = 1;

        }

        /// <summary>
        /// Clearing these first means a rejected or removed selection leaves the operation and
        /// machine fields empty, so the save checks fail until a valid row is chosen.
        /// </summary>
        private void gvDIZAYN_PlanningSaveWorkorder_Operations_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            #region Leave settings
            teCycleTime.EditValue = null;
            teCycleTimeUnit.EditValue = null;
            teShiftProductionQuantity.EditValue = null;

            teOperationCode.EditValue = null;
            teOperationName.EditValue = null;
            teClientCode.EditValue = null;
            teClientName.EditValue = null;

            teOrderNo.EditValue = null;
            peMould.Image = null;
            peClient.Image = null;
            #endregion

            string MouldCode = "";
            string TezgahKod = "";

            GridView gv = sender as GridView;
            // Only Add and Refresh fill the fields; other actions skip to LoadProductions with an
            // empty code.
            if (e.Action == CollectionChangeAction.Add || e.Action == CollectionChangeAction.Refresh)
            {
                // MouldCode takes the row's "Operasyon Kodu" value and is what gets passed to
                // LoadProductions at the end.
                if (gvDIZAYN_PlanningSaveWorkorder_Operations.GetRowCellValue(gv.FocusedRowHandle, "Operasyon Kodu") != DBNull.Value)
                    MouldCode = gvDIZAYN_PlanningSaveWorkorder_Operations.GetRowCellValue(gv.FocusedRowHandle, "Operasyon Kodu").ToString();
                if (gvDIZAYN_PlanningSaveWorkorder_Operations.GetRowCellValue(gv.FocusedRowHandle, "Tezgah Kodu") != DBNull.Value)
                    TezgahKod = gvDIZAYN_PlanningSaveWorkorder_Operations.GetRowCellValue(gv.FocusedRowHandle, "Tezgah Kodu").ToString();


                // Any row matching this stock code and machine code in _UA_CALISMAYAN_TEZGAHLAR
                // blocks the selection.
                DataTable distras = dbt.Run_RunSQLQueryERP(@"select * from _UA_CALISMAYAN_TEZGAHLAR WHERE KOD = '" + glueStockCode.Text.Replace("'", "''") + @"' and TEZGAHKOD = '" + TezgahKod.Replace("'", "''") + @"'", true);

                if (distras.Rows.Count > 0)
                {
                    XtraMessageBox.Show(TezgahKod + " Kodlu Tezgaha İş Emri Açılması Engellenmiştir.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The row is deselected and the method returns. The fields stay cleared from
                    // the top of this handler, and LoadProductions is not called.
                    gv.UnselectRow(gv.FocusedRowHandle);
                    return;
                }

                // Clearing and reselecting inside BeginSelection/EndSelection keeps exactly the
                // focused row selected, with a single change notification instead of one per step.
                gv.BeginSelection();
                gv.ClearSelection();
                gv.SelectRow(gv.FocusedRowHandle);
                gv.EndSelection();

                string MoldCode = "";
                if (gvDIZAYN_PlanningSaveWorkorder_Operations.GetRowCellValue(gv.FocusedRowHandle, "Kalıp Kodu") != DBNull.Value)
                    MoldCode = gvDIZAYN_PlanningSaveWorkorder_Operations.GetRowCellValue(gv.FocusedRowHandle, "Kalıp Kodu").ToString();
                if (!string.IsNullOrWhiteSpace(MoldCode))
                {
                }

                if (!string.IsNullOrWhiteSpace(TezgahKod))
                {
                    // The bitmap is copied so the file is released when the using block disposes
                    // the original that was loaded from disk.
                    if (File.Exists(@"\\192.168.1.254\dinamo\MAKİNE RESİMLERİ\" + TezgahKod + ".jpg"))
                    {
                        using (Bitmap bmpC = new Bitmap(@"\\192.168.1.254\dinamo\MAKİNE RESİMLERİ\" + TezgahKod + ".jpg"))
                        {
                            var bitmapExistingC = new Bitmap(bmpC);
                            peClient.Image = bitmapExistingC;
                        }
                    }
                }

                // Each field is filled only when the row's cell is not DBNull and otherwise stays
                // cleared.
                if (gv.GetRowCellValue(gv.FocusedRowHandle, "Birim Çevrim Süresi") != DBNull.Value)
                    teCycleTime.EditValue = Convert.ToDouble(gv.GetRowCellValue(gv.FocusedRowHandle, "Birim Çevrim Süresi"));
                if (gv.GetRowCellValue(gv.FocusedRowHandle, "Çevrim Süresi Birimi") != DBNull.Value)
                    teCycleTimeUnit.EditValue = gv.GetRowCellValue(gv.FocusedRowHandle, "Çevrim Süresi Birimi").ToString();
                if (gv.GetRowCellValue(gv.FocusedRowHandle, "Bir Vardiyada Üretilmesi Gereken Miktar") != DBNull.Value)
                    teShiftProductionQuantity.EditValue = Convert.ToDouble(gv.GetRowCellValue(gv.FocusedRowHandle, "Bir Vardiyada Üretilmesi Gereken Miktar"));
                // The machine code goes into teClientCode, which the save handler requires.
                if (gv.GetRowCellValue(gv.FocusedRowHandle, "Tezgah Kodu") != DBNull.Value)
                    teClientCode.EditValue = gv.GetRowCellValue(gv.FocusedRowHandle, "Tezgah Kodu").ToString();
                if (gv.GetRowCellValue(gv.FocusedRowHandle, "Tezgah Adı") != DBNull.Value)
                    teClientName.EditValue = gv.GetRowCellValue(gv.FocusedRowHandle, "Tezgah Adı").ToString();
                if (gv.GetRowCellValue(gv.FocusedRowHandle, "Operasyon Kodu") != DBNull.Value)
                    teOperationCode.EditValue = gv.GetRowCellValue(gv.FocusedRowHandle, "Operasyon Kodu").ToString();
                if (gv.GetRowCellValue(gv.FocusedRowHandle, "Operasyon Adı") != DBNull.Value)
                    teOperationName.EditValue = gv.GetRowCellValue(gv.FocusedRowHandle, "Operasyon Adı").ToString();
                if (gv.GetRowCellValue(gv.FocusedRowHandle, "Sıra No") != DBNull.Value)
                    teOrderNo.EditValue = gv.GetRowCellValue(gv.FocusedRowHandle, "Sıra No").ToString();
            }

            // Runs for every selection change that is not rejected, with the trimmed stock code
            // text and the operation code found above, or an empty string.
            LoadProductions(glueStockCode.Text.Trim(), MouldCode);
        }
    }
}
