using DevExpress.Sparkline;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.WinExplorer;
using Pelroto.Classes;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Production
{
    partial class DIZAYN_ProductionNotification
    {
        private void btnProcessControl_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(glueWorkNo.Text)) return;
            FormsDIZAYN_ProductionNotification.DIZAYN_ProductionNotification_ProcessControlSelect f =
                new FormsDIZAYN_ProductionNotification.DIZAYN_ProductionNotification_ProcessControlSelect();
            f.ShowDialog();
            if (FormsDIZAYN_ProductionNotification.DIZAYN_ProductionNotification_ProcessControlSelect.Operator == true)
            {
                System.Data.DataTable dt = dbt.Run_RunSQLQueryERP("SELECT TOP 1 Q02T.EVRAKNO FROM QVAL02T Q02T LEFT JOIN QVAL02E Q02E ON Q02E.EVRAKNO = Q02T.EVRAKNO WHERE LTRIM(RTRIM(Q02E.SERINO)) = '" + glueWorkNo.Text.Trim().Replace("'", "''") + "' AND Q02E.CONTAINER_1 = 'PROSES (OPERATÖR)'", true);
                if (dt.Rows.Count > 0)
                {
                    Forms.Sections.Quality.DIZAYN_ProcessControlInput fx = new Quality.DIZAYN_ProcessControlInput(dt.Rows[0]["EVRAKNO"].ToString().Trim());
                    fx.ShowDialog();
                }
                else
                {
                    System.Data.DataTable dt2 = new System.Data.DataTable();
                    dt2.Columns.Add("SourceRecordNo");
                    dt2.Columns.Add("SourceDate", typeof(DateTime));
                    dt2.Columns.Add("SourceModuleCode");
                    dt2.Columns.Add("SourceModuleName");
                    dt2.Columns.Add("SourceMeasurementType");
                    dt2.Columns.Add("OperationCode");
                    dt2.Columns.Add("StockCode");
                    dt2.Columns.Add("BatchNo");
                    dt2.Columns.Add("SerialNo");
                    dt2.Columns.Add("SourceStartDate", typeof(DateTime));
                    dt2.Columns.Add("Quantity", typeof(double));
                    dt2.Columns.Add("JobNo");
                    dt2.Columns.Add("ControllerCode");
                    DataRow _dr = dt2.NewRow();
                    _dr["SourceRecordNo"] = dtWork.Rows[0]["Çalışma Bildirimi No"];
                    _dr["SourceDate"] = dtWork.Rows[0]["Tarih"];
                    _dr["SourceModuleCode"] = "SFDC32";
                    _dr["SourceModuleName"] = "Çalışma Bildirimi";
                    _dr["SourceMeasurementType"] = "PROSES (OPERATÖR)";
                    _dr["OperationCode"] = dtWork.Rows[0]["Operasyon Kodu"];
                    _dr["StockCode"] = dtWork.Rows[0]["Stok Kodu"];
                    _dr["BatchNo"] = Convert.ToDateTime(dtWork.Rows[0]["Başlangıç Tarihi"]).ToString("yyyy.MM.dd").Replace(".", "").Substring(2);
                    _dr["SerialNo"] = dtWork.Rows[0]["Çalışma Bildirimi No"];
                    _dr["SourceStartDate"] = dtWork.Rows[0]["Başlangıç Tarihi"];
                    _dr["Quantity"] = dtWork.Rows[0]["Toplam Miktar"];
                    _dr["JobNo"] = dtWork.Rows[0]["İş No"];
                    _dr["ControllerCode"] = dtWork.Rows[0]["Operatör Kodu"];
                    dt2.Rows.Add(_dr);
                    Forms.Sections.Quality.DIZAYN_ProcessControlInput fx = new Quality.DIZAYN_ProcessControlInput(dt2);
                    fx.ShowDialog();
                }
            }
            else if (FormsDIZAYN_ProductionNotification.DIZAYN_ProductionNotification_ProcessControlSelect.ProcessControlResponsible == true)
            {
                System.Data.DataTable dt = dbt.Run_RunSQLQueryERP("SELECT TOP 1 Q02T.EVRAKNO FROM QVAL02T Q02T LEFT JOIN QVAL02E Q02E ON Q02E.EVRAKNO = Q02T.EVRAKNO WHERE LTRIM(RTRIM(Q02E.SERINO)) = '" + glueWorkNo.Text.Trim().Replace("'", "''") + "' AND Q02E.CONTAINER_1 = 'PROSES (KALİTE)'", true);
                if (dt.Rows.Count > 0)
                {
                    try
                    {
                        Forms.Sections.Quality.DIZAYN_ProcessControlInput fx = new Quality.DIZAYN_ProcessControlInput(dt.Rows[0]["EVRAKNO"].ToString().Trim());
                        fx.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message + "\n\n" + ex.InnerException?.ToString() + "\n\n" + ex.StackTrace);
                    }
                }
                else
                {
                    System.Data.DataTable dt2 = new System.Data.DataTable();
                    dt2.Columns.Add("SourceRecordNo");
                    dt2.Columns.Add("SourceDate", typeof(DateTime));
                    dt2.Columns.Add("SourceModuleCode");
                    dt2.Columns.Add("SourceModuleName");
                    dt2.Columns.Add("SourceMeasurementType");
                    dt2.Columns.Add("OperationCode");
                    dt2.Columns.Add("StockCode");
                    dt2.Columns.Add("BatchNo");
                    dt2.Columns.Add("SerialNo");
                    dt2.Columns.Add("SourceStartDate", typeof(DateTime));
                    dt2.Columns.Add("Quantity", typeof(double));
                    dt2.Columns.Add("JobNo");
                    dt2.Columns.Add("ControllerCode");
                    DataRow _dr = dt2.NewRow();
                    _dr["SourceRecordNo"] = dtWork.Rows[0]["Çalışma Bildirimi No"];
                    _dr["SourceDate"] = dtWork.Rows[0]["Tarih"];
                    _dr["SourceModuleCode"] = "SFDC32";
                    _dr["SourceModuleName"] = "Çalışma Bildirimi";
                    _dr["SourceMeasurementType"] = "PROSES (KALİTE)";
                    _dr["OperationCode"] = dtWork.Rows[0]["Operasyon Kodu"];
                    _dr["StockCode"] = dtWork.Rows[0]["Stok Kodu"];
                    _dr["BatchNo"] = Convert.ToDateTime(dtWork.Rows[0]["Başlangıç Tarihi"]).ToString("yyyy.MM.dd").Replace(".", "").Substring(2);
                    _dr["SerialNo"] = dtWork.Rows[0]["Çalışma Bildirimi No"];
                    _dr["SourceStartDate"] = dtWork.Rows[0]["Başlangıç Tarihi"];
                    _dr["Quantity"] = dtWork.Rows[0]["Toplam Miktar"];
                    _dr["JobNo"] = dtWork.Rows[0]["İş No"];
                    _dr["ControllerCode"] = "";
                    dt2.Rows.Add(_dr);
                    Forms.Sections.Quality.DIZAYN_ProcessControlInput fx = new Quality.DIZAYN_ProcessControlInput(dt2);
                    fx.ShowDialog();
                }
            }
        }

        private void btnControlPlanPrint_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(glueWorkNo.Text)) return;
            try
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "Pelroto";
                args.Text = "Rapor Türkçe mi Hazırlansın?";
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += (senderx, ex) => new MessageBoxHelper().Args_Showing(senderx, ex, "UYARI");
                DialogResult result = XtraMessageBox.Show(args);
                if (result == DialogResult.No)
                {
                    PrintForms.DIZAYN_ControlPlan p =
                    new PrintForms.DIZAYN_ControlPlan(lblStockCode.Text, "ENG");
                    p.Print();

                }
                else
                {
                    PrintForms.DIZAYN_ControlPlan p =
                    new PrintForms.DIZAYN_ControlPlan(lblStockCode.Text, "TR");
                    p.Print();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "Pelroto";
                args.Text = ex.Message;
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += (senderx, ey) => new MessageBoxHelper().Args_Showing(senderx, ey, "HATA");
                DialogResult result = XtraMessageBox.Show(args);
                throw;
            }
        }

        private void btnWorkorderPrint_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(glueWorkNo.Text)) return;
            try
            {
                PrintForms.DIZAYN_WorkOrder p =
                    new PrintForms.DIZAYN_WorkOrder(lblWorkorderNo.Text);
                p.Print();
            }
            catch (Exception ex)
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "Pelroto";
                args.Text = ex.Message;
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += (senderx, ey) => new MessageBoxHelper().Args_Showing(senderx, ey, "HATA");
                DialogResult result = XtraMessageBox.Show(args);
                throw;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(glueWorkNo.Text))
            {
                System.Data.DataTable dt =
                    dbt.Run_RunSQLQueryERP(
                          "SELECT LTRIM(RTRIM(T.EVRAKNO)) AS 'Çalışma Bildirimi No', "
                        + "LTRIM(RTRIM(T.JOBNO)) AS 'İş No', "
                        + "LTRIM(RTRIM(T.MPSNO)) AS 'İş Emri No', "
                        + "LTRIM(RTRIM(T.OPERATORKOD)) AS 'Operatör Kodu', "
                        + "LTRIM(RTRIM(T.OPERATORAD)) AS 'Operatör Adı', "
                        + "LTRIM(RTRIM(T.KOD)) AS 'Stok Kodu', "
                        + "LTRIM(RTRIM(T.AD)) AS 'Stok Adı', "
                        + "LTRIM(RTRIM(T.BIRIM)) AS 'Birim', "
                        + "LTRIM(RTRIM(T.TEZGAHKOD)) AS 'Tezgah Kodu', "
                        + "LTRIM(RTRIM(T.TEZGAHAD)) AS 'Tezgah Adı', "
                        + "LTRIM(RTRIM(T.OPERASYONKOD)) AS 'Operasyon Kodu', "
                        + "LTRIM(RTRIM(T.OPERASYONAD)) AS 'Operasyon Adı', "
                        + "LTRIM(RTRIM(T.KONTROLETIKETNO)) AS 'Kontrol Etiket No', "
                        + "CONVERT(DATE, T.TARIH) AS 'Tarih', "
                        + "CASE WHEN T.RECTARIH1 <> '' AND T.RECTIME1 <> '' THEN CONVERT(DATETIME, T.RECTARIH1+' '+T.RECTIME1) ELSE NULL END 'Başlangıç Tarihi', "
                        + "CASE WHEN T.RECTARIH2 <> '' AND T.RECTIME2 <> '' THEN CONVERT(DATETIME, T.RECTARIH2+' '+T.RECTIME2) ELSE NULL END 'Bitiş Tarihi', "
                        + "CASE WHEN T.DURUSSURE = 0 THEN NULL ELSE T.DURUSSURE END AS 'Duruş Süresi', "
                        + "CASE WHEN T.SURE = 0 THEN NULL ELSE T.SURE END AS 'Toplam Süre', "
                        + "CASE WHEN T.SURE - T.DURUSSURE = 0 THEN NULL ELSE T.SURE - T.DURUSSURE END AS 'Net Süre', "
                        + "CASE WHEN T.SF_MIKTAR = 0 THEN NULL ELSE T.SF_MIKTAR END AS 'Toplam Miktar', "
                        + "CASE WHEN T.FIREMIKTAR = 0 THEN NULL ELSE T.FIREMIKTAR END AS 'Iskarta Miktarı', "
                        + "CASE WHEN T.SF_MIKTAR - T.FIREMIKTAR = 0 THEN NULL ELSE T.SF_MIKTAR - T.FIREMIKTAR END AS 'Net Miktar', "
                        + "LTRIM(RTRIM(T.DURUSKOD)) AS 'Duruş Kodu', "
                        + "LTRIM(RTRIM(T.DURUSAD)) AS 'Duruş Adı', "
                        + "LTRIM(RTRIM(T.SONOPERASYONJOBNO)) AS 'Son Operasyon İş No' "
                        + "FROM "
                        + "( "
                        + "SELECT S32E.EVRAKNO, S32E.TARIH, S32O.OPERATOR AS 'OPERATORKOD', P00.AD AS 'OPERATORAD', S0.IUNIT AS 'BIRIM', S32E.STOK_CODE AS 'KOD', S0.AD, S32E.X_T_ISMERKEZI AS 'TEZGAHKOD', I00.AD AS 'TEZGAHAD', S32E.OPERASYON AS 'OPERASYONKOD', I01.AD AS 'OPERASYONAD', S32E.RECTARIH1, S32E.RECTIME1, S32E.RECTARIH2, S32E.RECTIME2, S32D.DURMA_SEBEBI AS 'DURUSKOD', GDURUS.AD AS 'DURUSAD', S32E.REFTEXT01 AS 'KONTROLETIKETNO', "
                        + "isnull"
                        + "( "
                        + "( "
                        + "SELECT SUM(REFNUM01) FROM SFDC32D S32D_2 WHERE S32D_2.EVRAKNO = S32E.EVRAKNO "
                        + "), 0) AS 'DURUSSURE', "
                        + "isnull"
                        + "("
                        + "( "
                        + "SELECT SUM(SF_MIKTAR) FROM SFDC20S S20S WHERE S20S.EVRAKNO = S32E.EVRAKNO "
                        + "), 0) AS 'FIREMIKTAR', "
                        + "S32E.SF_MIKTAR, S32E.MPSNO,  "
                        + "CASE WHEN S32E.RECTARIH1 <> '' AND S32E.RECTIME1 <> '' THEN CONVERT(FLOAT, DATEDIFF(SECOND, CONVERT(DATETIME, S32E.RECTARIH1+' '+S32E.RECTIME1), GETDATE()))/CONVERT(FLOAT, 3600) ELSE NULL END AS 'SURE', "
                        + "S32E.JOBNO, "
                        + "isnull"
                        + "(LTRIM(RTRIM"
                        + "(( "
                        + "SELECT TOP 1 M10T.JOBNO FROM MMPS10T M10T WHERE M10T.EVRAKNO = S32E.MPSNO AND M10T.R_KAYNAKTYPE = 'I' AND M10T.R_KAYNAKKODU NOT IN('SVK', 'KK') ORDER BY M10T.SRNUM DESC "
                        + "))), '') AS 'SONOPERASYONJOBNO' "
                        + "FROM SFDC32E S32E  "
                        + "LEFT JOIN SFDC32O S32O ON S32O.EVRAKNO = S32E.EVRAKNO  "
                        + "LEFT JOIN IMLT00 I00 ON I00.KOD = S32E.X_T_ISMERKEZI  "
                        + "LEFT JOIN IMLT01 I01 ON I01.KOD = S32E.OPERASYON  "
                        + "LEFT JOIN STOK00 S0 ON S0.KOD = S32E.STOK_CODE  "
                        + "LEFT JOIN SFDC32D S32D ON S32D.EVRAKNO + S32D.TRNUM = ( SELECT TOP 1 S32D_2.EVRAKNO + S32D_2.TRNUM FROM SFDC32D S32D_2 WHERE S32D_2.EVRAKNO = S32E.EVRAKNO AND S32D.BASLANGIC_SAAT <> '' AND S32D.BITIS_SAAT = '' ORDER BY S32D_2.SRNUM DESC ) "
                        + "LEFT JOIN GECOUST GDURUS ON GDURUS.KOD = S32D.DURMA_SEBEBI AND GDURUS.EVRAKNO = 'DURMAS' "
                        + "LEFT JOIN PERS00 P00 ON P00.KOD = S32O.OPERATOR "
                        + "WHERE LTRIM(RTRIM(S32E.EVRAKNO)) = '" + glueWorkNo.Text.Replace("'", "''") + "' "
                        + ") T; "
                        , true);
                if (dt.Rows.Count > 0)
                {
                    if ((dt.Rows[0]["Bitiş Tarihi"] != DBNull.Value ? dt.Rows[0]["Bitiş Tarihi"].ToString() : "") !=
                        (dt.Rows[0]["Bitiş Tarihi"] != DBNull.Value ? dt.Rows[0]["Bitiş Tarihi"].ToString() : ""))
                    {
                        JobClear();
                        WorkClear();
                        OtherWorksClear();
                    }
                    else if ((dt.Rows[0]["Duruş Kodu"] != DBNull.Value ? dt.Rows[0]["Duruş Kodu"].ToString() : "") !=
                        (dt.Rows[0]["Duruş Kodu"] != DBNull.Value ? dt.Rows[0]["Duruş Kodu"].ToString() : ""))
                    {
                        LoadWork(glueWorkNo.Text);
                    }
                }
            }
        }

        private void DIZAYN_ProductionNotification_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(sentworkno)) glueWorkNo.EditValue = sentworkno;
            timer1.Start();
        }

        private void glueWorkNo_EditValueChanged(object sender, EventArgs e)
        {
            Clear();
            LoadWork(glueWorkNo.EditValue != null ? glueWorkNo.EditValue.ToString() : "");

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
