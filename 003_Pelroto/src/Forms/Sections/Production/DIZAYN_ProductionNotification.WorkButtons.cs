/*
 * Button handlers for a production notification screen, all working from the form's shared state:
 * the selected work number in glueWorkNo, the loaded work and job tables dtWork and dtJob, the
 * stock code label and the dbt query helper. Ending a work passes up to three gate checks, then
 * posts a one-row XML document to an HTTP endwork service and, on success, clears the form and
 * reloads the operator's other open works. Other handlers open modal dialogs and reload the work
 * when those dialogs set a static processed flag. The rest open stock files from a network share
 * or step between open work records.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net.Http;
using System.Windows.Forms;
using System.Xml;

namespace Pelroto.Forms.Sections.Production
{
    public partial class DIZAYN_ProductionNotification : CustomXtraForm
    {
        /// <summary>
        /// Async void handler that checks gates in a fixed order before posting. The first gate
        /// reads dtWork.Rows[0], so it expects a work to be loaded already. Each failed gate shows
        /// a message and returns before the button is disabled.
        /// </summary>
        private async void btnEndWork_Click(object sender, EventArgs e)
        {
            // Only operation code "20" is subject to the process-measurement count check. Other
            // operations skip straight to the work-number check.
            if (lblOperationCode.Text.Trim() == "20")
            {
                // The count is enforced only when a measurement plan with flags AP10 = 1 and
                // REFNUM01 = 1 exists for this stock code and operation. With no matching plan
                // rows, the check is skipped.
                DataTable dtMeasurementPlan = dbt.Run_RunSQLQueryERP("SELECT Q10E.GK_2,Q10T.* FROM QVAL10T Q10T LEFT JOIN QVAL10E Q10E ON Q10E.EVRAKNO = Q10T.EVRAKNO WHERE Q10E.MATERIALCODE = '" + lblStockCode.Text.Replace("'", "''") + "' AND Q10E.AP10 = 1 AND Q10T.B_OPERASYON = '" + lblOperationCode.Text.Replace("'", "''") + "' AND Q10T.REFNUM01 = 1  order by Q10T.SRNUM", true);
                if (dtMeasurementPlan.Rows.Count > 0)
                {
                    DateTime dtWorkBegin = Convert.ToDateTime(dtWork.Rows[0]["Başlangıç Tarihi"]);
                    DateTime dtNow = DateTime.Now;
                    // The required count is the number of whole two-hour blocks since the work
                    // began. For example, 5 h 40 m gives hours = 5, 5 / 2 = 2.5, floored to 2.
                    // Under two hours the requirement is 0, so the check cannot block.
                    var hours = Convert.ToInt32(Math.Floor((dtNow - dtWorkBegin).TotalHours));
                    var res = Math.Floor(Convert.ToDouble(hours) / 2);
                    var measurementcount = Convert.ToInt32(res);
                    int ölçümsayisi = 0;

                    // Finds one record document tied to this work number whose CONTAINER_1 is the
                    // operator process value. If none exists, the completed count stays 0.
                    DataTable dtRecord = dbt.Run_RunSQLQueryERP("SELECT TOP 1 Q02T.EVRAKNO FROM QVAL02T Q02T LEFT JOIN QVAL02E Q02E ON Q02E.EVRAKNO = Q02T.EVRAKNO WHERE LTRIM(RTRIM(Q02E.W_EVRAKNO_KOD)) = '" + glueWorkNo.Text.Trim().Replace("'", "''") + "' AND Q02E.CONTAINER_1 = 'PROSES (OPERATÖR)'", true);
                    if (dtRecord.Rows.Count > 0)
                    {
                        // The CASE scans QS_DVALUE_049 down to QS_DVALUE_001 and returns one more
                        // than the index of the highest non-zero column, or 1 when all are zero.
                        // Subtracting 1 then gives the number of filled measurements. For example,
                        // if QS_DVALUE_003 is the highest non-zero column, OLCUMNO is 4 and
                        // ölçümsayisi is 3. A DBNull result is treated as 1, which gives 0.
                        DataTable dtMeasurementNo = dbt.Run_RunSQLQueryERP("SELECT TOP 1 CASE WHEN Q02T.QS_DVALUE_049 <> 0 THEN 50 WHEN Q02T.QS_DVALUE_048 <> 0 THEN 49 WHEN Q02T.QS_DVALUE_047 <> 0 THEN 48 WHEN Q02T.QS_DVALUE_046 <> 0 THEN 47 WHEN Q02T.QS_DVALUE_045 <> 0 THEN 46 WHEN Q02T.QS_DVALUE_044 <> 0 THEN 45 WHEN Q02T.QS_DVALUE_043 <> 0 THEN 44 WHEN Q02T.QS_DVALUE_042 <> 0 THEN 43 WHEN Q02T.QS_DVALUE_041 <> 0 THEN 42 WHEN Q02T.QS_DVALUE_040 <> 0 THEN 41 WHEN Q02T.QS_DVALUE_039 <> 0 THEN 40 WHEN Q02T.QS_DVALUE_038 <> 0 THEN 39 WHEN Q02T.QS_DVALUE_037 <> 0 THEN 38 WHEN Q02T.QS_DVALUE_036 <> 0 THEN 37 WHEN Q02T.QS_DVALUE_035 <> 0 THEN 36 WHEN Q02T.QS_DVALUE_034 <> 0 THEN 35 WHEN Q02T.QS_DVALUE_033 <> 0 THEN 34 WHEN Q02T.QS_DVALUE_032 <> 0 THEN 33 WHEN Q02T.QS_DVALUE_031 <> 0 THEN 32 WHEN Q02T.QS_DVALUE_030 <> 0 THEN 31 WHEN Q02T.QS_DVALUE_029 <> 0 THEN 30 WHEN Q02T.QS_DVALUE_028 <> 0 THEN 29 WHEN Q02T.QS_DVALUE_027 <> 0 THEN 28 WHEN Q02T.QS_DVALUE_026 <> 0 THEN 27 WHEN Q02T.QS_DVALUE_025 <> 0 THEN 26 WHEN Q02T.QS_DVALUE_024 <> 0 THEN 25 WHEN Q02T.QS_DVALUE_023 <> 0 THEN 24 WHEN Q02T.QS_DVALUE_022 <> 0 THEN 23 WHEN Q02T.QS_DVALUE_021 <> 0 THEN 22 WHEN Q02T.QS_DVALUE_020 <> 0 THEN 21 WHEN Q02T.QS_DVALUE_019 <> 0 THEN 20 WHEN Q02T.QS_DVALUE_018 <> 0 THEN 19 WHEN Q02T.QS_DVALUE_017 <> 0 THEN 18 WHEN Q02T.QS_DVALUE_016 <> 0 THEN 17 WHEN Q02T.QS_DVALUE_015 <> 0 THEN 16 WHEN Q02T.QS_DVALUE_014 <> 0 THEN 15 WHEN Q02T.QS_DVALUE_013 <> 0 THEN 14 WHEN Q02T.QS_DVALUE_012 <> 0 THEN 13 WHEN Q02T.QS_DVALUE_011 <> 0 THEN 12 WHEN Q02T.QS_DVALUE_010 <> 0 THEN 11 WHEN Q02T.QS_DVALUE_009 <> 0 THEN 10 WHEN Q02T.QS_DVALUE_008 <> 0 THEN 9 WHEN Q02T.QS_DVALUE_007 <> 0 THEN 8 WHEN Q02T.QS_DVALUE_006 <> 0 THEN 7 WHEN Q02T.QS_DVALUE_005 <> 0 THEN 6 WHEN Q02T.QS_DVALUE_004 <> 0 THEN 5 WHEN Q02T.QS_DVALUE_003 <> 0 THEN 4 WHEN Q02T.QS_DVALUE_002 <> 0 THEN 3 WHEN Q02T.QS_DVALUE_001 <> 0 THEN 2 ELSE 1 END AS 'OLCUMNO' FROM QVAL02T Q02T WHERE LTRIM(RTRIM(Q02T.EVRAKNO)) = '" + dtRecord.Rows[0]["EVRAKNO"].ToString().Trim().Replace("'", "''") + "' ", true);
                        if (dtMeasurementNo.Rows.Count > 0)
                            ölçümsayisi = (dtMeasurementNo.Rows[0]["OLCUMNO"] != DBNull.Value ? Convert.ToInt32(dtMeasurementNo.Rows[0]["OLCUMNO"]) : 1) - 1;
                    }

                    // Blocks ending the work while fewer measurements are recorded than the
                    // elapsed time requires. The message shows both the required and the completed
                    // counts.
                    if (ölçümsayisi < measurementcount)
                    {
                        XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                        args.Caption = "Pelroto";
                        args.Text = measurementcount.ToString() + " Adet Proses Ölçümü Yapmadan İşi Bitiremezsiniz.\n\nYapılan Ölçüm Sayısı : " + ölçümsayisi.ToString();
                        args.Buttons = new DialogResult[] { DialogResult.OK };
                        args.Showing += (senderx, ex) => new MessageBoxHelper().Args_Showing(senderx, ex, "HATA");
                        XtraMessageBox.Show(args);
                        return;
                    }
                }
            }

            if (String.IsNullOrWhiteSpace(glueWorkNo.Text))
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "Pelroto";
                args.Text = "Çalışma Başlatın.";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += (senderx, ex) => new MessageBoxHelper().Args_Showing(senderx, ex, "HATA");
                XtraMessageBox.Show(args);
                return;
            }

            // When the work's job-number column is blank, some production or scrap must have been
            // reported. A DBNull quantity counts as 0, so a work with both values null is also
            // blocked.
            if (String.IsNullOrWhiteSpace(dtWork.Rows[0]["İş No"].ToString()))
            {
                double dblScrapQuantity = 0;
                double dblProductionQuantity = 0;

                if (dtWork.Rows[0]["Iskarta Miktarı"] != DBNull.Value)
                    dblScrapQuantity = Convert.ToDouble(dtWork.Rows[0]["Iskarta Miktarı"]);

                if (dtWork.Rows[0]["Toplam Miktar"] != DBNull.Value)
                    dblProductionQuantity = Convert.ToDouble(dtWork.Rows[0]["Toplam Miktar"]);

                if (dblScrapQuantity + dblProductionQuantity == 0)
                {
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                    args.Caption = "Pelroto";
                    args.Text = "Üretim veya Iskarta Bildirmeden İşi Bitiremezsiniz.";
                    args.Buttons = new DialogResult[] { DialogResult.OK };
                    args.Showing += (senderx, ex) => new MessageBoxHelper().Args_Showing(senderx, ex, "HATA");
                    XtraMessageBox.Show(args);
                    return;
                }
            }

            // Disabled while the request is in flight so a second click cannot post the same work
            // twice. The success, failure and exception paths below each re-enable it.
            btnEndWork.Enabled = false;

            // Builds a single-row table with EVRAKNO, OPERATORKOD, DURUSKOD and MPSNO copied from
            // the loaded work. DURUSKOD starts as an empty string and is overwritten only when the
            // work has a non-null stop code.
            DataTable dtInsertMain = new DataTable();
            dtInsertMain.Columns.Add("EVRAKNO"); dtInsertMain.Columns.Add("OPERATORKOD"); dtInsertMain.Columns.Add("DURUSKOD"); dtInsertMain.Columns.Add("MPSNO");
            // DataTable.WriteXml throws when the table has no name, so the name must be set before
            // serialising. The name also becomes the row element in the XML that is posted.
            dtInsertMain.TableName = "dtMainInsert";
            dtInsertMain.Rows.Clear();
            foreach (DataColumn col in dtInsertMain.Columns) col.AllowDBNull = true;
            dtInsertMain.Rows.Add(dtInsertMain.NewRow());
            dtInsertMain.Rows[0]["DURUSKOD"] = "";
            dtInsertMain.Rows[0]["EVRAKNO"] = dtWork.Rows[0]["Çalışma Bildirimi No"].ToString();
            dtInsertMain.Rows[0]["OPERATORKOD"] = dtWork.Rows[0]["Operatör Kodu"].ToString();
            dtInsertMain.Rows[0]["MPSNO"] = dtWork.Rows[0]["İş Emri No"].ToString();
            if (dtWork.Rows[0]["Duruş Kodu"] != DBNull.Value)
                dtInsertMain.Rows[0]["DURUSKOD"] = dtWork.Rows[0]["Duruş Kodu"].ToString();

            // The overlay blocks the form during the request. Every exit path inside the try and
            // catch closes it with the handle kept here.
            var oss = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, new DevExpress.XtraSplashScreen.OverlayWindowOptions() { BackColor = Color.Black });
            string result;
            using (StringWriter sw = new StringWriter())
            {
                dtInsertMain.WriteXml(sw);
                result = sw.ToString();

                try
                {
                    var client = new HttpClient();
                    // Sends the XML as the request body to the endwork endpoint on port 8193 of
                    // the host resolved by UsefulFunctions.Host. Network errors surface as
                    // exceptions and are handled by the catch below.
                    var res = await client.PostAsync("http://" + Pelroto.Classes.UsefulFunctions.Host("203.0.113.10") + ":8193/endwork", new StringContent(result));
                    var resultstr = (await res.Content.ReadAsStringAsync()).ToString();
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(resultstr.ToString());
                    // Expects the response XML to contain Success and Message elements whose first
                    // child holds the text. A missing element or a non-boolean Success value
                    // throws and is reported by the catch.
                    var resSuccess = Convert.ToBoolean(xmlDoc.GetElementsByTagName("Success")[0].ChildNodes.Item(0).InnerText.Trim());
                    var resMessage = xmlDoc.GetElementsByTagName("Message")[0].ChildNodes.Item(0).InnerText.Trim();

                    // On success the overlay is closed and the job, work and other-works state is
                    // cleared. The operator's remaining open works, those with an empty RECTIME2,
                    // are then re-queried into dtOtherOpenWorks.
                    if (resSuccess)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(oss);
                        btnEndWork.Enabled = true;
                        JobClear();
                        WorkClear();
                        OtherWorksClear();
                        dtOtherOpenWorks = dbt.Run_RunSQLQueryERP("SELECT S32E.EVRAKNO,S32E.TARIH,S32E.X_T_ISMERKEZI,S32E.STOK_CODE,S0.AD FROM SFDC32O S32O "
                            + " LEFT JOIN SFDC32E S32E ON S32E.EVRAKNO = S32O.EVRAKNO "
                            + " LEFT JOIN STOK00 S0 ON S0.KOD = S32E.STOK_CODE "
                            + "WHERE S32E.RECTIME2 = '' AND S32O.OPERATOR = '" + lblOperatorCode.Text.Replace("'", "''") + "' ORDER BY S32E.EVRAKNO; ", true);

                        // The instruction label tells the operator to scan a work barcode. It adds
                        // the option of choosing an open work only when other open works remain.
                        if (dtOtherOpenWorks.Rows.Count == 0)
                            lblInstruction.Text = "İŞ BARKODU OKUTUN.";
                        else
                            lblInstruction.Text = "İŞ BARKODU OKUTUNUZ VEYA AÇIK İŞLERDEN BİRİNİ SEÇİN.";

                        FillOtherWorks();
                        return;
                    }
                    // On a failure reply, the server's Message text is shown unchanged and the
                    // form keeps its current work loaded.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(oss);
                    XtraMessageBox.Show(resMessage, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnEndWork.Enabled = true;
                    return;
                }
                catch (Exception EX)
                {
                    // Catches request, parsing and conversion errors alike and shows only the
                    // exception message, leaving the form state unchanged.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(oss);
                    XtraMessageBox.Show(EX.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnEndWork.Enabled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Requires a selected work, then opens the production entry dialog with the current work
        /// and job tables.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(glueWorkNo.Text))
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "Pelroto";
                args.Text = "Çalışma Başlatın.";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += (senderx, ex) => new MessageBoxHelper().Args_Showing(senderx, ex, "HATA");
                XtraMessageBox.Show(args);
                return;
            }

            var notificateProduction = new Forms.Sections.Production.FormsDIZAYN_ProductionNotification.DIZAYN_ProductionNotification_NotificateProduction(dtWork, dtJob);
            notificateProduction.ShowDialog();

            // IsProcessed is a static member read after the modal dialog closes. The work is
            // reloaded by number only when the dialog reports that it processed an entry.
            if (Forms.Sections.Production.FormsDIZAYN_ProductionNotification.DIZAYN_ProductionNotification_NotificateProduction.IsProcessed)
                LoadWork(glueWorkNo.Text);
        }

        /// <summary>
        /// Works like the production button but opens the scrap entry dialog and checks that
        /// dialog's own static IsProcessed flag.
        /// </summary>
        private void btnScrapInput_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(glueWorkNo.Text))
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "Pelroto";
                args.Text = "Çalışma Başlatın.";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += (senderx, ex) => new MessageBoxHelper().Args_Showing(senderx, ex, "HATA");
                XtraMessageBox.Show(args);
                return;
            }

            var notificateProduction = new Forms.Sections.Production.FormsDIZAYN_ProductionNotification.DIZAYN_ProductionNotification_NotificateScrap(dtWork, dtJob);
            notificateProduction.ShowDialog();

            if (Forms.Sections.Production.FormsDIZAYN_ProductionNotification.DIZAYN_ProductionNotification_NotificateScrap.IsProcessed)
                LoadWork(glueWorkNo.Text);
        }

        /// <summary>
        /// Opens the start-work dialog with no arguments. When its static IsStarted flag is set,
        /// the started work number is written into glueWorkNo.
        /// </summary>
        private void btnStartWork_Click(object sender, EventArgs e)
        {
            var startWork = new Forms.Sections.Production.FormsDIZAYN_ProductionNotification.DIZAYN_ProductionNotification_StartWork();
            startWork.ShowDialog();

            if (Forms.Sections.Production.FormsDIZAYN_ProductionNotification.DIZAYN_ProductionNotification_StartWork.IsStarted)
                glueWorkNo.EditValue = Forms.Sections.Production.FormsDIZAYN_ProductionNotification.DIZAYN_ProductionNotification_StartWork.StartedWorkNo;
        }

        /// <summary>
        /// Builds the product picture path from the stock code and opens the .jpg with its default
        /// handler. If the file is missing, an error message is shown instead.
        /// </summary>
        private void btnStockPictıre_Click(object sender, EventArgs e)
        {
            var url = lblStockCode.Text;
            if (String.IsNullOrWhiteSpace(url)) return;
            // Replaces the text before the first space with "DK". For example, "AB 123" becomes
            // "DK 123". String.Replace swaps every occurrence of that prefix, so "AB AB1" becomes
            // "DK DK1".
            if (url.IndexOf(" ") > -1) url = url.Replace(url.Substring(0, url.IndexOf(" ")), "DK");
            url = @"\\203.0.113.10\dinamo\MAMUL RESİMLERİ\" + url + ".jpg";

            if (File.Exists(url))
                Process.Start(url);
            else
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "Pelroto";
                args.Text = "Ürün Fotoğrafı Bulunamadı.";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += (senderx, ex) => new MessageBoxHelper().Args_Showing(senderx, ex, "HATA");
                XtraMessageBox.Show(args);
            }
        }

        /// <summary>
        /// Uses the same stock-code-to-filename rule as the picture button, but looks in the final
        /// drawings folder.
        /// </summary>
        private void btnTechnicalDrawing_Click(object sender, EventArgs e)
        {
            var url = lblStockCode.Text;
            if (String.IsNullOrWhiteSpace(url)) return;
            if (url.IndexOf(" ") > -1) url = url.Replace(url.Substring(0, url.IndexOf(" ")), "DK");
            url = @"\\203.0.113.10\dinamo\FİNAL RESİMLERİ\" + url + ".jpg";

            // Falls back to a .pdf with the same name when no .jpg exists. Replace changes every
            // ".jpg" substring in the path, not just the extension.
            if (!File.Exists(url)) url = url.Replace(".jpg", ".pdf");

            if (File.Exists(url))
                Process.Start(url);
            else
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "Pelroto";
                args.Text = "Teknik Resim Bulunamadı.";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += (senderx, ex) => new MessageBoxHelper().Args_Showing(senderx, ex, "HATA");
                XtraMessageBox.Show(args);
            }
        }

        /// <summary>
        /// Tries four files in order: the raw stock code as .pdf, then as .mp4, then the
        /// "DK"-prefixed name as .pdf, then as .mp4. The first file that exists is opened.
        /// </summary>
        private void btnMouldConnectNotes_Click(object sender, EventArgs e)
        {
            var url = lblStockCode.Text;
            if (String.IsNullOrWhiteSpace(url)) return;

            var file = @"\\203.0.113.10\dinamo\KALIP BAĞLAMA NOTLARI\" + url + ".pdf";
            if (!File.Exists(file)) file = @"\\203.0.113.10\dinamo\KALIP BAĞLAMA NOTLARI\" + url + ".mp4";

            // The prefix substitution happens only when neither raw-name file exists. If a
            // raw-name file was found, the later checks leave it as it is.
            if (!File.Exists(file))
                if (url.IndexOf(" ") > -1) url = url.Replace(url.Substring(0, url.IndexOf(" ")), "DK");

            if (!File.Exists(file)) file = @"\\203.0.113.10\dinamo\KALIP BAĞLAMA NOTLARI\" + url + ".pdf";
            if (!File.Exists(file)) file = @"\\203.0.113.10\dinamo\KALIP BAĞLAMA NOTLARI\" + url + ".mp4";

            if (File.Exists(file))
                Process.Start(file);
            else
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "Pelroto";
                args.Text = "Kalıp Bağlama Notları Bulunamadı.";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += (senderx, ex) => new MessageBoxHelper().Args_Showing(senderx, ex, "HATA");
                XtraMessageBox.Show(args);
            }
        }

        /// <summary>
        /// Moves to the previous open work that has an empty MPSNO. The comparison is on the text
        /// value, so ordering is lexical; for example, "10" sorts before "9".
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(glueWorkNo.Text)) return;
            DataTable dt = dbt.Run_RunSQLQueryERP("SELECT S32E.EVRAKNO FROM SFDC32E S32E LEFT JOIN SFDC32O S32O ON S32O.EVRAKNO = S32E.EVRAKNO WHERE S32E.RECTIME2 = '' AND S32E.MPSNO = '' AND LTRIM(RTRIM(S32E.EVRAKNO)) < '" + glueWorkNo.Text.Replace("'", "''") + "' ORDER BY EVRAKNO desc", true);
            // When no lower number exists, the query repeats without the bound, so selection wraps
            // around to the highest open work.
            if (dt.Rows.Count == 0)
                dt = dbt.Run_RunSQLQueryERP("SELECT S32E.EVRAKNO FROM SFDC32E S32E LEFT JOIN SFDC32O S32O ON S32O.EVRAKNO = S32E.EVRAKNO WHERE S32E.RECTIME2 = '' AND S32E.MPSNO = '' ORDER BY EVRAKNO desc", true);

            if (dt.Rows.Count > 0)
            {
                glueWorkNo.EditValue = dt.Rows[0]["EVRAKNO"].ToString().Trim();
            }
        }

        /// <summary>
        /// Mirror of the previous button. It picks the next higher open work number in text order
        /// and wraps around to the lowest when none is higher.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(glueWorkNo.Text)) return;
            DataTable dt = dbt.Run_RunSQLQueryERP("SELECT S32E.EVRAKNO FROM SFDC32E S32E LEFT JOIN SFDC32O S32O ON S32O.EVRAKNO = S32E.EVRAKNO WHERE S32E.RECTIME2 = '' AND S32E.MPSNO = '' AND LTRIM(RTRIM(S32E.EVRAKNO)) > '" + glueWorkNo.Text.Replace("'", "''") + "' ORDER BY EVRAKNO", true);
            if (dt.Rows.Count == 0)
                dt = dbt.Run_RunSQLQueryERP("SELECT S32E.EVRAKNO FROM SFDC32E S32E LEFT JOIN SFDC32O S32O ON S32O.EVRAKNO = S32E.EVRAKNO WHERE S32E.RECTIME2 = '' AND S32E.MPSNO = '' ORDER BY EVRAKNO", true);

            if (dt.Rows.Count > 0)
            {
                glueWorkNo.EditValue = dt.Rows[0]["EVRAKNO"].ToString().Trim();
            }
        }
    }
}
