/*
 * Shows one production work record from the ERP database and lets the operator end or start a
 * stoppage on it. LoadWork reads the work by its document number into dtWork and fills the work
 * labels. It then calls LoadJob for the work order figures and loads the operator's open works
 * into five "other works" rows. The instruction label's text and colour come from that row's start
 * date, end date and stoppage code. Both stoppage buttons read dtWork's first row, act through a
 * dialog or an HTTP post, and call LoadWork again so the screen shows the new state.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionNotification;

namespace Pelroto.Forms.Sections.Production
{
    public partial class DIZAYN_ProductionNotification : CustomXtraForm
    {
        /// <summary>
        /// Used for every ERP query here except the operator-name lookup, the work query and the
        /// open-works query, which go through Run_RunSQLQueryERP on the same instance.
        /// </summary>
        private DBTasks dbt = new DBTasks();
        private UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Replaced on each LoadWork and holds at most the one matching work row, which both
        /// stoppage handlers read through Rows[0].
        /// </summary>
        private DataTable dtWork = new DataTable();
        /// <summary>
        /// Replaced by JobClear and LoadJob. An empty table here makes the balance message in
        /// btnOtherWorkSelect_Click be skipped.
        /// </summary>
        private DataTable dtJob = new DataTable();
        /// <summary>
        /// Refilled on each LoadWork with the operator's works that have no end time. Only its
        /// first five rows are shown.
        /// </summary>
        private DataTable dtOtherOpenWorks = new DataTable();
        /// <summary>
        /// A work number handed in by the opener; the Load handler loads it.
        /// </summary>
        private string sentworkno = "";

        public DIZAYN_ProductionNotification()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the designer controls exist before the work
        /// number is stored.
        /// </summary>
        public DIZAYN_ProductionNotification(string WorkNo) : this()
        {
            sentworkno = WorkNo;
        }

        /// <summary>
        /// The work order figures of the job (MMPS10E through its MMPS10T line).
        /// </summary>
        private void LoadJob(string JobNo)
        {
            // Clearing first means a job number with no match leaves every job label blank rather
            // than showing the previous job's figures.
            JobClear();
            // A null job number is sent as an empty string.
            dtJob = dbt.Production_DIZAYN_ProductionNotification_Job(JobNo ?? "");
            if (dtJob.Rows.Count == 0) return;

            DataRow row = dtJob.Rows[0];
            // One unit serves all four quantity labels. Each unit label is filled only when its
            // own quantity is non-null.
            string unit = row["Birim"] != DBNull.Value ? row["Birim"].ToString() : "";
            if (row["İş Emri No"] != DBNull.Value) lblWorkorderNo.Text = row["İş Emri No"].ToString();
            // "n0" rounds to a whole number with the current culture's group separator, so 1234.6
            // shows as 1,235 under a comma-separating culture.
            if (row["Toplam Miktar"] != DBNull.Value) { lblWorkorderTotalQuantity.Text = String.Format("{0:n0}", Convert.ToDouble(row["Toplam Miktar"])); lblWorkorderTotalQuantityUnit.Text = unit; }
            if (row["Üretilen Miktar"] != DBNull.Value) { lblWorkorderProducedQuantity.Text = String.Format("{0:n0}", Convert.ToDouble(row["Üretilen Miktar"])); lblWorkorderProducedQuantityUnit.Text = unit; }
            if (row["Bakiye Miktar"] != DBNull.Value) { lblWorkorderBalanceQuantity.Text = String.Format("{0:n0}", Convert.ToDouble(row["Bakiye Miktar"])); lblWorkorderBalanceQuantityUnit.Text = unit; }
            if (row["Kutu İçi Miktar"] != DBNull.Value) { lblQuantityInBox.Text = String.Format("{0:n0}", Convert.ToDouble(row["Kutu İçi Miktar"])); lblQuantityInBoxUnit.Text = unit; }
        }

        private void JobClear()
        {
            // Resetting the table as well as the labels keeps later Rows.Count checks from using
            // an earlier job's figures.
            dtJob = new DataTable();
            foreach (LabelControl lbl in new[] { lblWorkorderNo, lblWorkorderTotalQuantity, lblWorkorderTotalQuantityUnit, lblWorkorderProducedQuantity, lblWorkorderProducedQuantityUnit,
                lblWorkorderBalanceQuantity, lblWorkorderBalanceQuantityUnit, lblQuantityInBox, lblQuantityInBoxUnit })
                lbl.Text = "";
        }

        /// <summary>
        /// The operator stays: the operator's other open works are read by lblOperatorCode after
        /// a work is cleared.
        /// </summary>
        private void WorkClear()
        {
            foreach (LabelControl lbl in new[] { lblWorkDate, lblWorkStartDate, lblWorkEndDate, lblWorkStoppageDuration, lblWorkWorkDuration, lblWorkTotalDuration,
                lblWorkScrapQuantity, lblWorkValidQuantity, lblWorkTotalQuantity, lblJobNo, lblControlLabelNo,
                lblStockCode, lblStockName, lblClientCode, lblClientName, lblOperationCode, lblOperationName })
                lbl.Text = "";
        }

        private void OtherWorksClear()
        {
            // Labels are found by base name plus a suffix of 1 to 5. The cast requires each such
            // control to exist as a LabelControl.
            for (int i = 1; i <= 5; i++)
                foreach (string name in new[] { "lblOtherWorkNo", "lblOtherWorkDate", "lblOtherWorkStockCode", "lblOtherWorkClientCode", "lblOtherWorkStockName" })
                    ((LabelControl)uf.FindControlByName(this, name + i.ToString())).Text = "";
        }

        /// <summary>
        /// The operator's first five open works into the five "other works" rows.
        /// </summary>
        private void FillOtherWorks()
        {
            // Clearing all five rows first leaves unused rows blank when the operator has fewer
            // than five open works.
            OtherWorksClear();
            // Works beyond the fifth are not shown. The query orders by EVRAKNO, so these are the
            // five lowest document numbers.
            for (int i = 0; i < dtOtherOpenWorks.Rows.Count && i < 5; i++)
            {
                DataRow row = dtOtherOpenWorks.Rows[i];
                string index = (i + 1).ToString();
                DateTime date;
                ((LabelControl)uf.FindControlByName(this, "lblOtherWorkNo" + index)).Text = row["EVRAKNO"].ToString().Trim();
                ((LabelControl)uf.FindControlByName(this, "lblOtherWorkDate" + index)).Text = DateTime.TryParse(row["TARIH"].ToString().Trim(), out date) ? date.ToString("dd.MM.yyyy") : row["TARIH"].ToString().Trim();
                ((LabelControl)uf.FindControlByName(this, "lblOtherWorkClientCode" + index)).Text = row["X_T_ISMERKEZI"].ToString().Trim();
                ((LabelControl)uf.FindControlByName(this, "lblOtherWorkStockCode" + index)).Text = row["STOK_CODE"].ToString().Trim();
                ((LabelControl)uf.FindControlByName(this, "lblOtherWorkStockName" + index)).Text = row["AD"].ToString().Trim();
            }
        }

        /// <summary>
        /// Operator labels and glueWorkNo are left as they are. Only the job, work and other-works
        /// labels and the instruction prompt are reset.
        /// </summary>
        private void Clear()
        {
            JobClear();
            WorkClear();
            OtherWorksClear();
            lblInstruction.BackColor = Color.FromArgb(224, 224, 224);
            lblInstruction.ForeColor = Color.Maroon;
            lblInstruction.Text = "İŞ BARKODU OKUTUN.";
        }

        private void lblJobNo_TextChanged(object sender, EventArgs e)
        {
            // A work without a job number has no work order figures to show.
            if (string.IsNullOrWhiteSpace(lblJobNo.Text)) JobClear();
        }

        private void lblOperatorCode_TextChanged(object sender, EventArgs e)
        {
            // Blanking the name first means a code with no PERSM0 match ends with an empty name.
            lblOperatorName.Text = "";
            // Operatör Adını Al
            DataTable dt_operator = dbt.Run_RunSQLQueryERP("select ltrim(rtrim(KOD)) AS 'Personel Kodu',ltrim(rtrim(AD_SOYAD)) AS 'Personel Adı' from PERSM0 WHERE KOD = '" + (lblOperatorCode.Text ?? "").Replace("'", "''") + "'", true);

            if (dt_operator.Rows.Count > 0)
            {
                if (dt_operator.Rows[0]["Personel Adı"]!=DBNull.Value) { lblOperatorName.Text = dt_operator.Rows[0]["Personel Adı"].ToString().Trim(); }
            }
        }

        private void LoadWork(string WorkNo)
        {
            #region Load Work
            // When no row matches, the work labels stay empty, the instruction label keeps its
            // last state, and the open-works query below uses whatever operator code the label
            // already holds.
            WorkClear();

            // Çalışma bilgileri getir.
            dtWork = dbt.Run_RunSQLQueryERP(@"SELECT
            LTRIM(RTRIM(T.EVRAKNO)) AS 'Çalışma Bildirimi No',
            LTRIM(RTRIM(T.JOBNO)) AS 'İş No',
            LTRIM(RTRIM(T.MPSNO)) AS 'İş Emri No',
            LTRIM(RTRIM(T.OPERATORKOD)) AS 'Operatör Kodu',
            LTRIM(RTRIM(T.OPERATORAD)) AS 'Operatör Adı',
            LTRIM(RTRIM(T.KOD)) AS 'Stok Kodu',
            LTRIM(RTRIM(T.AD)) AS 'Stok Adı',
            LTRIM(RTRIM(T.BIRIM)) AS 'Birim',
            LTRIM(RTRIM(T.TEZGAHKOD)) AS 'Tezgah Kodu',
            LTRIM(RTRIM(T.TEZGAHAD)) AS 'Tezgah Adı',
            LTRIM(RTRIM(T.OPERASYONKOD)) AS 'Operasyon Kodu',
	        LTRIM(RTRIM(T.OPERASYONAD)) AS 'Operasyon Adı',
	        LTRIM(RTRIM(T.KONTROLETIKETNO)) AS 'Kontrol Etiket No',
            CONVERT(DATE,T.TARIH) AS 'Tarih',
            CASE WHEN T.RECTARIH1 <> '' AND T.RECTIME1 <> '' THEN CONVERT(DATETIME, T.RECTARIH1 + ' '+T.RECTIME1) ELSE NULL END 'Başlangıç Tarihi',
            CASE WHEN T.RECTARIH2 <> '' AND T.RECTIME2 <> '' THEN CONVERT(DATETIME, T.RECTARIH2 + ' ' + T.RECTIME2) ELSE NULL END 'Bitiş Tarihi',
            CASE WHEN T.DURUSSURE = 0 THEN NULL ELSE T.DURUSSURE END AS 'Duruş Süresi',
            CASE WHEN T.SURE = 0 THEN NULL ELSE T.SURE END AS 'Toplam Süre',
            CASE WHEN (T.SURE - T.DURUSSURE) = 0 THEN NULL ELSE (T.SURE - T.DURUSSURE) END AS 'Net Süre',
            CASE WHEN T.SF_MIKTAR = 0 THEN NULL ELSE T.SF_MIKTAR END AS 'Toplam Miktar',
            CASE WHEN T.FIREMIKTAR = 0 THEN NULL ELSE T.FIREMIKTAR END AS 'Iskarta Miktarı',
            CASE WHEN (T.SF_MIKTAR-T.FIREMIKTAR) = 0 THEN NULL ELSE (T.SF_MIKTAR-T.FIREMIKTAR) END AS 'Net Miktar',
            LTRIM(RTRIM(T.DURUSKOD)) AS 'Duruş Kodu',
            LTRIM(RTRIM(T.DURUSAD)) AS 'Duruş Adı'
            ,LTRIM(RTRIM(T.SONOPERASYONJOBNO)) AS 'Son Operasyon İş No',
            LTRIM(RTRIM(T.KALIPKODU)) AS 'Kalıp Kodu'
            FROM (
            SELECT
            S32E.EVRAKNO,
	        S32E.TARIH,
	        S32O.OPERATOR AS 'OPERATORKOD',
	        P00.AD AS 'OPERATORAD',
	        S0.IUNIT AS 'BIRIM',
	        S32E.STOK_CODE AS 'KOD',
	        S0.AD,
	        S32E.X_T_ISMERKEZI AS 'TEZGAHKOD',
	        I00.AD AS 'TEZGAHAD',
	        S32E.OPERASYON AS 'OPERASYONKOD',
	        I01.AD AS 'OPERASYONAD',
	        S32E.RECTARIH1,
	        S32E.RECTIME1,
	        S32E.RECTARIH2,
	        S32E.RECTIME2,
	        S32D.DURMA_SEBEBI AS 'DURUSKOD',
	        GDURUS.AD AS 'DURUSAD',
	        S32E.REFTEXT01 AS 'KONTROLETIKETNO',
	        ISNULL((SELECT SUM(REFNUM01) FROM SFDC32D S32D_2 WHERE S32D_2.EVRAKNO = S32E.EVRAKNO),0) AS 'DURUSSURE',
	        ISNULL((SELECT SUM(SF_MIKTAR) FROM SFDC20S S20S WHERE S20S.EVRAKNO = S32E.EVRAKNO),0) AS 'FIREMIKTAR',
	        S32E.SF_MIKTAR,
	        S32E.MPSNO,
            CASE WHEN S32E.RECTARIH1 <> '' AND S32E.RECTIME1 <> '' THEN CONVERT(FLOAT, DATEDIFF(SECOND, CONVERT(DATETIME, S32E.RECTARIH1+' '+S32E.RECTIME1), GETDATE()))/CONVERT(FLOAT, 3600) ELSE NULL END AS 'SURE',
            S32E.JOBNO,
            ISNULL(LTRIM(RTRIM((SELECT TOP 1 M10T.JOBNO FROM MMPS10T M10T WHERE M10T.EVRAKNO = S32E.MPSNO AND M10T.R_KAYNAKTYPE = 'I' AND M10T.R_KAYNAKKODU NOT IN ('SVK','KK') ORDER BY M10T.SRNUM DESC))),'') AS 'SONOPERASYONJOBNO'
            ,S32E.KALIPKODU
            FROM SFDC32E S32E
            LEFT JOIN SFDC32O S32O ON S32O.EVRAKNO = S32E.EVRAKNO
            LEFT JOIN IMLT00 I00 ON I00.KOD = S32E.X_T_ISMERKEZI
            LEFT JOIN IMLT01 I01 ON I01.KOD = S32E.OPERASYON
            LEFT JOIN STOK00 S0 ON S0.KOD = S32E.STOK_CODE
            LEFT JOIN SFDC32D S32D ON S32D.EVRAKNO+S32D.TRNUM = (SELECT TOP 1 S32D_2.EVRAKNO+S32D_2.TRNUM FROM SFDC32D S32D_2 WHERE S32D_2.EVRAKNO = S32E.EVRAKNO AND S32D.BASLANGIC_SAAT<> '' AND S32D.BITIS_SAAT = '' ORDER BY S32D_2.SRNUM DESC)
            LEFT JOIN GECOUST GDURUS ON GDURUS.KOD = S32D.DURMA_SEBEBI AND GDURUS.EVRAKNO = 'DURMAS'
            LEFT JOIN PERS00 P00 ON P00.KOD = S32O.OPERATOR
            WHERE LTRIM(RTRIM(S32E.EVRAKNO)) = '" + (WorkNo ?? "").Replace("'", "''") + @"'
            ) T; ", true);

            // Only the first row is used.
            if (dtWork.Rows.Count > 0)
            {
                if(dtWork.Rows[0]["Tarih"]!=DBNull.Value) { lblWorkDate.Text = Convert.ToDateTime(dtWork.Rows[0]["Tarih"]).ToString("dd.MM.yyyy"); }

                if(dtWork.Rows[0]["Başlangıç Tarihi"]!=DBNull.Value){ lblWorkStartDate.Text = Convert.ToDateTime(dtWork.Rows[0]["Başlangıç Tarihi"]).ToString("dd.MM.yyyy HH:mm:ss"); }

                if(dtWork.Rows[0]["Bitiş Tarihi"]!=DBNull.Value){ lblWorkEndDate.Text = Convert.ToDateTime(dtWork.Rows[0]["Bitiş Tarihi"]).ToString("dd.MM.yyyy HH:mm:ss"); }

                // Durations are hours, shown with two decimals.
                if(dtWork.Rows[0]["Duruş Süresi"]!=DBNull.Value){ lblWorkStoppageDuration.Text = String.Format("{0:n2}", Convert.ToDouble(dtWork.Rows[0]["Duruş Süresi"])); }

                if(dtWork.Rows[0]["Net Süre"]!=DBNull.Value){ lblWorkWorkDuration.Text = String.Format("{0:n2}", Convert.ToDouble(dtWork.Rows[0]["Net Süre"])); }

                if(dtWork.Rows[0]["Toplam Süre"]!=DBNull.Value){ lblWorkTotalDuration.Text = String.Format("{0:n2}", Convert.ToDouble(dtWork.Rows[0]["Toplam Süre"])); }

                if(dtWork.Rows[0]["Iskarta Miktarı"]!=DBNull.Value){ lblWorkScrapQuantity.Text = String.Format("{0:n0}", Convert.ToDouble(dtWork.Rows[0]["Iskarta Miktarı"])); }

                if(dtWork.Rows[0]["Net Miktar"]!=DBNull.Value){ lblWorkValidQuantity.Text = String.Format("{0:n0}", Convert.ToDouble(dtWork.Rows[0]["Net Miktar"])); }

                if(dtWork.Rows[0]["Toplam Miktar"]!=DBNull.Value){ lblWorkTotalQuantity.Text = String.Format("{0:n0}", Convert.ToDouble(dtWork.Rows[0]["Toplam Miktar"])); }

                // A null job number leaves lblJobNo empty from WorkClear, so LoadJob below is
                // given an empty string.
                if(dtWork.Rows[0]["İş No"]!=DBNull.Value) { lblJobNo.Text = dtWork.Rows[0]["İş No"].ToString(); }

                // When the code label's change handler runs, it blanks and re-reads the name from
                // PERSM0. The work's own operator name is therefore written after the code, so it
                // is the value that remains.
                if(dtWork.Rows[0]["Operatör Kodu"]!=DBNull.Value) { lblOperatorCode.Text = dtWork.Rows[0]["Operatör Kodu"].ToString(); }

                if(dtWork.Rows[0]["Operatör Adı"]!=DBNull.Value) { lblOperatorName.Text = dtWork.Rows[0]["Operatör Adı"].ToString(); }

                if(dtWork.Rows[0]["Kontrol Etiket No"]!=DBNull.Value) { lblControlLabelNo.Text = dtWork.Rows[0]["Kontrol Etiket No"].ToString(); }

                // Runs after lblJobNo is set so that the job figures belong to this work.
                LoadJob(lblJobNo.Text);

                if(dtWork.Rows[0]["Stok Kodu"]!=DBNull.Value) { lblStockCode.Text = dtWork.Rows[0]["Stok Kodu"].ToString(); }

                if(dtWork.Rows[0]["Stok Adı"]!=DBNull.Value) { lblStockName.Text = dtWork.Rows[0]["Stok Adı"].ToString(); }

                if(dtWork.Rows[0]["Tezgah Kodu"]!=DBNull.Value) { lblClientCode.Text = dtWork.Rows[0]["Tezgah Kodu"].ToString(); }

                if(dtWork.Rows[0]["Tezgah Adı"]!=DBNull.Value) { lblClientName.Text = dtWork.Rows[0]["Tezgah Adı"].ToString(); }

                if(dtWork.Rows[0]["Operasyon Kodu"]!=DBNull.Value) { lblOperationCode.Text = dtWork.Rows[0]["Operasyon Kodu"].ToString(); }

                if(dtWork.Rows[0]["Operasyon Adı"]!=DBNull.Value) { lblOperationName.Text = dtWork.Rows[0]["Operasyon Adı"].ToString(); }


                // The state is read from the labels just filled. No start date means waiting to
                // start. A start date without an end date means in stoppage when 'Duruş Kodu' is
                // non-null, and running otherwise. Both dates mean finished.
                if (string.IsNullOrWhiteSpace(lblWorkStartDate.Text))
                {
                    lblInstruction.BackColor = Color.Yellow;
                    lblInstruction.ForeColor = Color.Black;
                    lblInstruction.Text = "İŞİN BAŞLATILMASI BEKLENİYOR";
                }
                else if (string.IsNullOrWhiteSpace(lblWorkEndDate.Text))
                {
                    if (dtWork.Rows[0]["Duruş Kodu"]!=DBNull.Value)
                    {
                        lblInstruction.BackColor = Color.DarkOrange;
                        lblInstruction.ForeColor = Color.White;
                        // A null 'Duruş Adı' prints as an empty string after the dash.
                        lblInstruction.Text = "DURUŞTA (" + dtWork.Rows[0]["Duruş Kodu"].ToString() + " - " + dtWork.Rows[0]["Duruş Adı"].ToString() + ")";
                    }
                    else
                    {
                        lblInstruction.BackColor = Color.DarkGreen;
                        lblInstruction.ForeColor = Color.White;
                        lblInstruction.Text = "İŞ DEVAM EDİYOR";
                    }
                }
                else
                {
                    lblInstruction.BackColor = Color.Maroon;
                    lblInstruction.ForeColor = Color.White;
                    lblInstruction.Text = "İŞ BİTİRİLMİŞ";
                }

            }
            #endregion

            #region Çalışma Diğer Açık Çalışmaları

            // Diğer Açık Çalışmalar

            dtOtherOpenWorks = dbt.Run_RunSQLQueryERP(@"SELECT 
S32E.EVRAKNO,
S32E.TARIH,
S32E.X_T_ISMERKEZI,
S32E.STOK_CODE,
S0.AD
FROM SFDC32O S32O 
LEFT JOIN SFDC32E S32E ON S32E.EVRAKNO = S32O.EVRAKNO
LEFT JOIN STOK00 S0 ON S0.KOD = S32E.STOK_CODE
WHERE S32E.RECTIME2 = '' 
AND S32O.OPERATOR = '" + (lblOperatorCode.Text ?? "").Replace("'", "''") + @"'
ORDER BY S32E.EVRAKNO; ", true);

            FillOtherWorks();

            #endregion
        }

        private void btnOtherWorkSelect_Click(object sender, EventArgs e)
        {
            // Shared by buttons named btnOtherWorkSelect plus a number. Stripping the prefix gives
            // the row index, so btnOtherWorkSelect3 reads lblOtherWorkNo3.
            SimpleButton btn = sender as SimpleButton;

            int index = Convert.ToInt32(btn.Name.Replace("btnOtherWorkSelect", ""));

            LabelControl lblOtherWorkNo = uf.FindControlByName(this, "lblOtherWorkNo" + index.ToString()) as LabelControl;

            // Blank rows do nothing.
            if(!string.IsNullOrWhiteSpace(lblOtherWorkNo.Text))
            {
                glueWorkNo.EditValue = lblOtherWorkNo.Text;
              // dtJob is read right after EditValue is set, so the balance shown is whatever dtJob
              // holds at that moment. The message closes itself after 3000 ms.
              if(dtJob.Rows.Count > 0){
                if (dtJob.Rows[0]["Bakiye Miktar"] != DBNull.Value)
                {
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs() { Caption = "Pelroto", Text = "Kalan İş Emri Adedi : " + String.Format("{0:n0}", Convert.ToDouble(dtJob.Rows[0]["Bakiye Miktar"])), Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK }, AutoCloseOptions = { Delay = 3000, ShowTimerOnDefaultButton = true } };
                    args.Showing += (senderx, ex) => new MessageBoxHelper().Args_Showing(senderx, ex, "ONAY");
                    XtraMessageBox.Show(args);
                }
                                    }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            #region Filtreleri Temizle
            Clear();

            #endregion
        }

        private void btnStartStoppage_Click(object sender, EventArgs e)
        {
            // The work number box must hold text before any stoppage can start.
            if (string.IsNullOrWhiteSpace(glueWorkNo.Text))
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs() { Caption = "Pelroto", Text = "Çalışma Başlatın.", Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK } };
                args.Showing += (senderx, ex) => new MessageBoxHelper().Args_Showing(senderx, ex, "HATA");
                XtraMessageBox.Show(args);
            }
            else if(dtWork.Rows[0]["Duruş Kodu"]!=DBNull.Value)
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs() { Caption = "Pelroto", Text = "Zaten Duruştasınız.", Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK } };
                args.Showing += (senderx, ex) => new MessageBoxHelper().Args_Showing(senderx, ex, "HATA");
                XtraMessageBox.Show(args);
            }
            else
            {
                // The dialog receives the whole work table.
                var f = new DIZAYN_ProductionNotification_StartStoppage(dtWork);
                f.ShowDialog();

                // IsProcessed is a static flag on the dialog type, read after the modal dialog
                // closes. The reload refreshes the labels and the instruction state.
                if (DIZAYN_ProductionNotification_StartStoppage.IsProcessed)
                {
                    LoadWork(glueWorkNo.Text);
                }
            }
        }

        private async void btnEndStoppage_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(glueWorkNo.Text))
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs() { Caption = "Pelroto", Text = "Çalışma Başlatın.", Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK } };
                args.Showing += (senderx, ex) => new MessageBoxHelper().Args_Showing(senderx, ex, "HATA");
                XtraMessageBox.Show(args);
                return;
            }

            // Ending is allowed only while the loaded work has an open stoppage code.
            if (dtWork.Rows[0]["Duruş Kodu"] == DBNull.Value)
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs() { Caption = "Pelroto", Text = "Duruş Başlatmadan Duruş Bitiremezsiniz.", Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK } };
                args.Showing += (senderx, ex) => new MessageBoxHelper().Args_Showing(senderx, ex, "HATA");
                XtraMessageBox.Show(args);
                return;
            }

            // Disabled so the request cannot be sent twice while it is pending. Each outcome below
            // enables it again.
            btnEndStoppage.Enabled = false;

            // A one-row table holding the work number and operator code. The table name is
            // required for WriteXml to serialise it.
            DataTable dtInsertMain = new DataTable();
            dtInsertMain.Columns.Add("EVRAKNO");
            dtInsertMain.Columns.Add("OPERATORKOD");
            dtInsertMain.TableName = "dtMainInsert";

            dtInsertMain.Rows.Clear();

            foreach (DataColumn col in dtInsertMain.Columns) col.AllowDBNull = true;

            dtInsertMain.Rows.Add(dtInsertMain.NewRow());

            dtInsertMain.Rows[0]["EVRAKNO"] = dtWork.Rows[0]["Çalışma Bildirimi No"].ToString();
            dtInsertMain.Rows[0]["OPERATORKOD"] = dtWork.Rows[0]["Operatör Kodu"].ToString();

            // The overlay blocks the form during the request and is closed in every outcome.
            IOverlaySplashScreenHandle oss = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

            using (var sw = new StringWriter())
            {
                // WriteXml without a schema writes each row as an element named after the table,
                // with one child element per column.
                dtInsertMain.WriteXml(sw);
                string result = sw.ToString();

                try
                {
                    HttpClient client = new HttpClient();
                    // The XML is posted as the raw body to the endstoppage endpoint on port 8190.
                    // The host comes from UsefulFunctions.Host.
                    var res = await client.PostAsync("http://" + Pelroto.Classes.UsefulFunctions.Host("192.168.1.254") + ":8190/endstoppage", new StringContent(result));
                    string resultstr = (await res.Content.ReadAsStringAsync()).ToString();

                    // The reply must be XML with Success and Message elements. A missing element
                    // or a non-boolean Success value throws and is handled by the catch.
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(resultstr.ToString());
                    bool resSuccess = Convert.ToBoolean(xmlDoc.GetElementsByTagName("Success")[0].ChildNodes.Item(0).InnerText.Trim());
                    string resMessage = xmlDoc.GetElementsByTagName("Message")[0].ChildNodes.Item(0).InnerText.Trim();

                    // On success the work is reloaded, so the instruction label leaves the
                    // stoppage state when the work no longer has an open stoppage.
                    if (resSuccess == true)
                    {
                        SplashScreenManager.CloseOverlayForm(oss);

                        btnEndStoppage.Enabled = true;

                        LoadWork(glueWorkNo.Text);  
                    }
                    else
                    {
                        SplashScreenManager.CloseOverlayForm(oss);
                        // The service's message is shown as given.
                        XtraMessageBox.Show(resMessage, "HATA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        btnEndStoppage.Enabled = true;
                    }
                }
                catch (Exception EX)
                {
                    // Network, HTTP and XML parsing failures all arrive here. The overlay is
                    // closed before the error is shown.
                    SplashScreenManager.CloseOverlayForm(oss);
                    XtraMessageBox.Show(EX.Message, "HATA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    btnEndStoppage.Enabled = true;
                }
            }
        }
    }
}
