/*
 * Builds a work order printout from ERP tables and opens it in a maximized preview. The
 * constructor escapes the work order number and loads the header row and its transaction rows. The
 * rows are split by R_KAYNAKTYPE into operations ('I') and raw materials ('H'), and the
 * constructor throws when no header row exists. Print works from those tables and runs more
 * lookups for product, bill of materials, mold and lot data. It writes labels and values with
 * VirtualPrintEngine, adds a Code128 barcode of the first operation's JOBNO and a frame, then
 * previews. Each Print call builds a new document in pe1.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using VirtualPrintEngine;

namespace Pelroto.PrintForms
{
	public class DIZAYN_WorkOrder
	{
        private double pageheight = 0;
        private double pagewidth = 0;
        /// <summary>
        /// The constructor sets both margins to 5 mm. Every coordinate in Print is an offset from
        /// them: UstMargin is added to the first, vertical argument and SolMargin to the second,
        /// horizontal one.
        /// </summary>
        private double UstMargin = 0;
        private double SolMargin = 0;
        #region properties
        // core stuff
        Classes.DBTasks dbt = new Classes.DBTasks();
        Classes.UsefulFunctions uf = new Classes.UsefulFunctions();
        private VirtualPrintEngine.Document pe1;

        /// <summary>
        /// Filled once by the constructor and only read by Print.
        /// </summary>
        DataTable dtM10E = new DataTable();
        DataTable dtM10T = new DataTable();
        DataTable dtM10TM = new DataTable();
        DataTable dtM10TOperations = new DataTable();
        DataTable dtM10TRawMaterials = new DataTable();


        #endregion
        #region constructors
        public DIZAYN_WorkOrder(string WorkOrderNo)
        {
            UstMargin = 5;
            SolMargin = 5;
            // Quotes are doubled before the number is concatenated into the queries below.
            WorkOrderNo = SqlText(WorkOrderNo);

            // EVRAKNO is trimmed on the database side, so stored values padded with spaces still
            // match the already-unpadded number.
            dtM10E = dbt.Run_RunSQLQueryERP("SELECT * FROM MMPS10E WHERE ltrim(rtrim(EVRAKNO)) = '" + WorkOrderNo + "'", true);
            if (dtM10E.Rows.Count == 0)
            {
                // Only the header lookup is checked. The other tables may come back empty, and
                // Print falls back to empty strings or zeros for them.
                throw new Exception("İş Emri Bulunamadı.");
            }
            dtM10T = dbt.Run_RunSQLQueryERP("SELECT * FROM MMPS10T WHERE ltrim(rtrim(EVRAKNO)) = '" + WorkOrderNo + "'", true);
            dtM10TM = dbt.Run_RunSQLQueryERP("SELECT * FROM MMPS10TM WHERE ltrim(rtrim(EVRAKNO)) = '" + WorkOrderNo + "'", true);
            // These queries read the same table as dtM10T, narrowed by resource type and ordered
            // by SRNUM. Print takes operation details from row 0 of the operations table only.
            dtM10TOperations = dbt.Run_RunSQLQueryERP("SELECT * FROM MMPS10T WHERE ltrim(rtrim(EVRAKNO)) = '" + WorkOrderNo + "' and R_KAYNAKTYPE = 'I' ORDER BY SRNUM", true);
            dtM10TRawMaterials = dbt.Run_RunSQLQueryERP("SELECT * FROM MMPS10T WHERE ltrim(rtrim(EVRAKNO)) = '" + WorkOrderNo + "' and R_KAYNAKTYPE = 'H' ORDER BY SRNUM", true);
            
        }
        #endregion
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for
        /// example, A'B becomes A''B. A null input is returned as null, and concatenating it into a
        /// query yields an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void Print()
        {
            // New 150 x 100 mm landscape document in millimetre coordinates; a previous pe1 from
            // an earlier call is replaced.
            pe1 = new VirtualPrintEngine.Document("İş Emri", 150, 100, PageOrientation.Landscape, VirtualPrintEngine.CoordinateMode.mm);
            pe1.SetAutoPageBreak(VirtualPrintEngine.PageBreakMode.WarnAndTruncTextOnOverflow);
            pe1.CoordinateMode = VirtualPrintEngine.CoordinateMode.mm;

            // core information
            string MamulKodu = dtM10E.Rows.Count > 0 ? dtM10E.Rows[0]["MAMULSTOKKODU"].ToString().Trim() : "";
            // Every occurrence of DP, DI, DY or DF becomes DK. This substituted code is used for
            // the second STOK00 lookup (width and unit time), the STOK0GT lookup and the product
            // image file name.
            string MamulKoduDP = dtM10E.Rows.Count > 0 ? dtM10E.Rows[0]["MAMULSTOKKODU"].ToString().Trim() : "";
            MamulKoduDP = MamulKoduDP.Replace("DP", "DK");
            MamulKoduDP = MamulKoduDP.Replace("DI", "DK");
            MamulKoduDP = MamulKoduDP.Replace("DY", "DK");
            MamulKoduDP = MamulKoduDP.Replace("DF", "DK");
            DataTable dtStok00 = dbt.Run_RunSQLQueryERP("select * from STOK00 WHERE KOD = '" + SqlText(MamulKodu) + "'", true);
            DataTable dtStok00DP = dbt.Run_RunSQLQueryERP("select * from STOK00 WHERE KOD = '" + SqlText(MamulKoduDP) + "'", true);
            // Only bill-of-materials records with AKTIF_PASIF = '*' are read.
            DataTable dtBOMMaster = dbt.Run_RunSQLQueryERP("select * from BOMU01E WHERE MAMULCODE = '" + SqlText(MamulKodu) + "' and AKTIF_PASIF = '*'", true);
            DataTable dtBOMTrans = dbt.Run_RunSQLQueryERP("select * from BOMU01T WHERE BOMREC_CODE = '" + SqlText(MamulKodu) + "' and AKTIF_PASIF = '*' ORDER BY SRNUM", true);
            DataTable dtBOMTransOperations = dbt.Run_RunSQLQueryERP("select * from BOMU01T WHERE BOMREC_CODE = '" + SqlText(MamulKodu) + "' and BOMREC_INPUTTYPE = 'I' and AKTIF_PASIF = '*' ORDER BY SRNUM", true);
            DataTable dtBOMTransRawMaterials = dbt.Run_RunSQLQueryERP("select * from BOMU01T WHERE BOMREC_CODE = '" + SqlText(MamulKodu) + "' and BOMREC_INPUTTYPE = 'H' and AKTIF_PASIF = '*' ORDER BY SRNUM", true);
            DataTable dtStok0GT = dbt.Run_RunSQLQueryERP("select * from STOK0GT WHERE STOKCODE = '" + SqlText(MamulKoduDP) + "'", true);
            string ResimPath = @"\\fileserver.example\images\MAMUL RESİMLERİ\" + MamulKoduDP + ".jpg";
            // The logo path is built from the current company's application folder, company name
            // and ERP period.
            string LogoPath = Forms.Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Forms.Login.CurrentCompany.CompanyName + "_" + Classes.DBTasks.ERPConnectionInformations.Period + "\\IMAGES\\LOGO.jpg";

            // document, job, customer order information
            string WorkOrderCode = dtM10E.Rows.Count > 0 ? dtM10E.Rows[0]["EVRAKNO"].ToString().Trim() : "";
            string LotNo = dtM10E.Rows.Count > 0 ? dtM10E.Rows[0]["GRUPEVRAKNO"].ToString().Trim() : "";
            string BOMCode = dtBOMMaster.Rows.Count > 0 ? dtBOMMaster.Rows[0]["EVRAKNO"].ToString().Trim() : "";
            double BOMQty = dtBOMMaster.Rows.Count > 0 ? Convert.ToDouble(dtBOMMaster.Rows[0]["MAMULMIKTAR"]) : 0;
            double Material1Qty = dtBOMTransRawMaterials.Rows.Count > 0 ? Convert.ToDouble(dtBOMTransRawMaterials.Rows[0]["BOMREC_KAYNAK0"]) : 0;
            // Raw material per BOM unit, with 0 when BOMQty is 0. Example: 12 kg for a BOM
            // quantity of 1000 gives 0.012.
            double Material1QtyPerGramaj = (BOMQty != 0) ? (Material1Qty / BOMQty) : 0;
            // urun stok kodu bilgileri
            string UrunKodu = dtStok00.Rows.Count > 0 ? dtStok00.Rows[0]["AD"].ToString().Trim() : "";
            string UrunUnit = dtStok00.Rows.Count > 0 ? dtStok00.Rows[0]["IUNIT"].ToString().Trim() : "";
            string UrunMusteriKodu = dtStok00.Rows.Count > 0 ? dtStok00.Rows[0]["REFTEXT01"].ToString().Trim() : "";
            double Gramaj = dtStok00.Rows.Count > 0 ? Convert.ToDouble(dtStok00.Rows[0]["B_AGIRLIK"]) : 0;
            // multiplier information
            double RawMaterialQty = dtBOMTransRawMaterials.Rows.Count > 0 ? Convert.ToDouble(dtBOMTransRawMaterials.Rows[0]["BOMREC_KAYNAK0"]) : 0;

            // urun stok kodu dink bilgileri
            string Width = dtStok00DP.Rows.Count > 0 ? dtStok00DP.Rows[0]["B_B_TECH_2"].ToString().Trim() : "";
            string unitTime = dtStok00DP.Rows.Count > 0 ? dtStok00DP.Rows[0]["B_B_TECH_3"].ToString().Trim() : "";

            string PreparationProcess = dtStok0GT.Rows.Count > 0 ? dtStok0GT.Rows[0]["MSTOKCODE"].ToString().Trim() : "";

            double PlanningQty = dtM10E.Rows.Count > 0 ? Convert.ToDouble(dtM10E.Rows[0]["SF_TOPLAMMIKTAR"]) : 0;
            // The DateTime.Now fallback is only reached if the header table is empty, which the
            // constructor rules out.
            DateTime PlanningDate = dtM10E.Rows.Count > 0 ? Convert.ToDateTime(dtM10E.Rows[0]["REVURETIMDENTESTARIH"]) : DateTime.Now;

            

            // Product picture in the right part of the top block, at 58 mm from the left margin.
            pe1.Picture(UstMargin + 2, SolMargin + 58, 23, 30, ResimPath);

           

            //middle information
            string operationNo = dtM10TOperations.Rows.Count > 0 ? dtM10TOperations.Rows[0]["JOBNO"].ToString().Trim() : "";
            string WorkCenterCode = dtM10TOperations.Rows.Count > 0 ? dtM10TOperations.Rows[0]["R_KAYNAKKODU"].ToString().Trim() : "";
            string OperationCode = dtM10TOperations.Rows.Count > 0 ? dtM10TOperations.Rows[0]["R_OPERASYON"].ToString().Trim() : "";
            DataTable dtWorkCenter = dbt.Run_RunSQLQueryERP("SELECT * FROM IMLT00 WHERE KOD = '" + SqlText(WorkCenterCode) + "'", true);
            DataTable dtOperation = dbt.Run_RunSQLQueryERP("SELECT * FROM IMLT01 WHERE KOD = '" + SqlText(OperationCode) + "'", true);
            string WorkCenterName = dtWorkCenter.Rows.Count > 0 ? dtWorkCenter.Rows[0]["AD"].ToString().Trim() : "";
            string OperationName = dtOperation.Rows.Count > 0 ? dtOperation.Rows[0]["AD"].ToString().Trim() : "";
            string MoldCode = dtM10TOperations.Rows.Count > 0 ? dtM10TOperations.Rows[0]["KALIPKODU"].ToString().Trim() : "";
            DataTable dtMold = dbt.Run_RunSQLQueryERP("SELECT * FROM SRVPC0 WHERE KOD = '" + SqlText(MoldCode) + "'", true);
            string MoldLocation1 = dtMold.Rows.Count > 0 ? dtMold.Rows[0]["LOCATION1"].ToString().Trim() : "";
            string MoldLocation2 = dtMold.Rows.Count > 0 ? dtMold.Rows[0]["LOCATION2"].ToString().Trim() : "";
            string MoldLocation3 = dtMold.Rows.Count > 0 ? dtMold.Rows[0]["LOCATION3"].ToString().Trim() : "";
            string MoldLocation4 = dtMold.Rows.Count > 0 ? dtMold.Rows[0]["LOCATION4"].ToString().Trim() : "";
            // The four location parts are joined with no separator.
            string MoldLocation = MoldLocation1 + MoldLocation2 + MoldLocation3 + MoldLocation4;
            double MoldBakimPeriod = dtMold.Rows.Count > 0 ? Convert.ToDouble(dtMold.Rows[0]["OB_FREKANSI"]) : 0;
            string MoldBakimPeriodText = "";
            if (MoldBakimPeriod == 0)
            {
                string BAKIMPERCODE = dtMold.Rows.Count > 0 ? dtMold.Rows[0]["GK_4"].ToString().Trim() : "";
                DataTable BAKIMTANIM = dbt.Run_RunSQLQueryERP("SELECT * FROM GECOUST WHERE EVRAKNO = 'SRVPCGK4' AND KOD = '" + SqlText(BAKIMPERCODE) + "'", true);
                MoldBakimPeriodText = BAKIMTANIM.Rows.Count > 0 ? BAKIMTANIM.Rows[0]["AD"].ToString().Trim() : "";
            }
            double criticalProcessingTime = dtM10TOperations.Rows.Count > 0 ? Convert.ToDouble(dtM10TOperations.Rows[0]["R_MIKTAR0"]) : 0;
            // R_MIKTAR0 is printed as hours, so multiplying by 60 gives minutes and the division
            // below gives pieces per minute. A zero time leaves the result at 0 instead of
            // dividing. Example: 6000 pieces over 10 h gives 6000 / 600 = 10 per minute.
            double criticalProcessingByHour = criticalProcessingTime * 60;
            if (criticalProcessingByHour != 0) criticalProcessingByHour = PlanningQty / criticalProcessingByHour;
            double criticalProcessingByHourByDay = criticalProcessingByHour * 540; // günlük toplam çalışma saatinin dakikada ürün sayısı ile çarpılması
            // Continuing the example: 10 per minute gives 5400 per day, and 5400 × 0.012 = 64.8 of
            // raw material per day.
            double criticalProcessingQty = criticalProcessingByHourByDay * Material1QtyPerGramaj;
            // kalıp hammadde bilgileri
            string RawMaterial1Code = dtM10TRawMaterials.Rows.Count > 0 ? dtM10TRawMaterials.Rows[0]["R_KAYNAKKODU"].ToString().Trim() : "";
            DataTable dtRawMaterial1 = dbt.Run_RunSQLQueryERP("SELECT * FROM STOK00 WHERE KOD = '" + SqlText(RawMaterial1Code) + "'", true);
            string RawMaterial1Name = dtRawMaterial1.Rows.Count > 0 ? dtRawMaterial1.Rows[0]["AD"].ToString().Trim() : "";
            string RawMaterial1Unit = dtRawMaterial1.Rows.Count > 0 ? dtRawMaterial1.Rows[0]["IUNIT"].ToString().Trim() : "";
            string RawMaterialLocation1 = dtRawMaterial1.Rows.Count > 0 ? dtRawMaterial1.Rows[0]["DEFAULT_LOCATION1"].ToString().Trim() : "";
            string RawMaterialLocation2 = dtRawMaterial1.Rows.Count > 0 ? dtRawMaterial1.Rows[0]["DEFAULT_LOCATION2"].ToString().Trim() : "";
            string RawMaterialLocation3 = dtRawMaterial1.Rows.Count > 0 ? dtRawMaterial1.Rows[0]["DEFAULT_LOCATION3"].ToString().Trim() : "";
            string RawMaterialLocation4 = dtRawMaterial1.Rows.Count > 0 ? dtRawMaterial1.Rows[0]["DEFAULT_LOCATION4"].ToString().Trim() : "";
            string RawMaterial1Location = RawMaterialLocation1 + RawMaterialLocation2 + RawMaterialLocation3 + RawMaterialLocation4;
            double RawMaterial1Qty = dtM10TRawMaterials.Rows.Count > 0 ? Convert.ToDouble(dtM10TRawMaterials.Rows[0]["R_MIKTART"]) : 0;
            var riskProcessingLotNo = dtM10E.Rows.Count > 0 ? dtM10E.Rows[0]["GRUPEVRAKNO"].ToString().Trim() : "";
            // Keeps the lot number up to its last hyphen when it has one; for example, L100-2-3
            // becomes L100-2. That prefix is the lot searched in STOK29T.
            if (riskProcessingLotNo.IndexOf("-") > -1) riskProcessingLotNo = riskProcessingLotNo.Substring(0, riskProcessingLotNo.LastIndexOf("-"));
            DataTable dtRawMaterial1LotDetail = dbt.Run_RunSQLQueryERP("select * from STOK29T WHERE KOD = '" + SqlText(RawMaterial1Code) + "' AND LOTNUMBER = '" + SqlText(riskProcessingLotNo) + "'", true);
            double RawMaterial1LotDetailQty = dtRawMaterial1LotDetail.Rows.Count > 0 ? Convert.ToDouble(dtRawMaterial1LotDetail.Rows[0]["REFNUM01"]) : 0;
            // Daily raw material divided by the lot's REFNUM01, or 0 when that is 0. Example: 64.8
            // / 8 = 8.1, which the {0:n0} format prints as 8.
            double criticalProcessingQtyRawMaterialQty = RawMaterial1LotDetailQty != 0 ? criticalProcessingQty / RawMaterial1LotDetailQty : 0;


            // sadece çizgiler
            pe1.SetPenSize(0);
            // document, job, customer order information
            pe1.Picture(UstMargin + 1, SolMargin + 2, 10, 37, LogoPath);

            // Label column at 2 mm with the values column at 26 mm. Each later row is placed at
            // the previous item's bottom and left, so rows stack downward in the same column.
            pe1.SetFont("Arial", 8 );
            pe1.Write(UstMargin + 24, SolMargin + 2, 5, 25, "İŞ EMRİ NO");
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 25, "İŞ EMRİ TARİHİ");
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 25, "MAMUL KODU");
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 25, "MAMUL ADI");
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 25, "MÜŞTERİ KODU");
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 25, "LOT NO");
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 25, "İŞ EMRİ MİKTARI");

            pe1.Write(UstMargin + 24, SolMargin + 26, 5, 25, @": " + WorkOrderCode);
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 25, @": " + PlanningDate.ToString("dd.MM.yyyy"));
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 25, @": " + MamulKodu);
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 65, @": " + UrunKodu);
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 65, @": " + PreparationProcess);
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 65, @": " + LotNo);
            // {0:n0} uses the current culture's group separator and no decimals.
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 65, @": " + String.Format("{0:n0}",PlanningQty) + " " + UrunUnit );
            // These three lines start at the top of the quantity row in a column at 50 mm. Each
            // following one is placed 5 mm above the last item, so the duration, net weight and
            // gross weight stack upward.
            pe1.Write(pe1.GetTop(), SolMargin + 50, 5, 45, @"İŞ EMRİ SÜRESİ : " + String.Format("{0:n1}",dtM10TOperations.Rows.Count > 0 ? Convert.ToDouble(dtM10TOperations.Rows[0]["R_MIKTAR0"]): 0 ) + " saat");
            pe1.Write(pe1.GetTop() - 5, SolMargin + 50, 5, 45, @"NET GRAMAJ : " + String.Format("{0:n5}", Gramaj) + " kg");
            pe1.Write(pe1.GetTop() - 5, SolMargin + 50, 5, 45, @"BRÜT GRAMAJ : " + String.Format("{0:n5}", RawMaterialQty) + " kg");



            pe1.Write(UstMargin + 62, SolMargin + 2, 5, 25, "İŞ MERKEZİ");
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 25, "OPERASYON");
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 25, "KALIP KODU");
            if (MoldBakimPeriod == 0)
                pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 35, "BAKIM PERİYODU");
            else
                pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 35, "TEMEL BAKIM PERİYODU");
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 30, "TOPLAM SÜRE(Saat)");
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 30, "DK. ÜRETİM ADEDİ");
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 35, "GÜNLÜK ÜRETİM ADEDİ");
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 30, "BAŞLAMA TARİHİ");
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 30, "BAŞLAMA SAATİ");
             pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 30, "HURDA ALANI");
            if (string.IsNullOrWhiteSpace(UrunMusteriKodu))
            {
                DataTable dtDP = dbt.Run_RunSQLQueryERP("SELECT * FROM STOK00 WHERE KOD = '" + SqlText(MamulKodu.Replace("DK", "DP")) + "'", true);
                UrunMusteriKodu =  dtDP.Rows.Count > 0 ? dtDP.Rows[0]["REFTEXT01"].ToString().Trim() : "";
            }
            pe1.Write(UstMargin + 62, SolMargin + 40, 5, 55, @": " + WorkCenterCode + " - " + WorkCenterName);
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 55, @": " + OperationCode + " - " + OperationName);
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 55, @": " + MoldCode + " / Raf No: " + MoldLocation);
            if (MoldBakimPeriod != 0)
                pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 55, @": " + String.Format("{0:n1}",MoldBakimPeriod));
            else
                pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 55, @": " + MoldBakimPeriodText);
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 55, @": " + String.Format("{0:n2}", criticalProcessingTime));
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 55, @": " + String.Format("{0:n0}", criticalProcessingByHour));
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 55, @": " + String.Format("{0:n0}", criticalProcessingByHourByDay) + " / Hammadde Miktarı : " + String.Format("{0:n0}", criticalProcessingQtyRawMaterialQty ) + " AD.");
            // The start date and start time rows get only a colon.
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 25, @": ");
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 25, @": ");
            pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 45, @": " + UrunMusteriKodu);
            
            // Base for the multi-row layout. Row i starts at ZeroRawMaterial + (i + 1) × 10, so
            // with the 5 mm margin the first rows start at 107, 117, 127 and so on. Each row takes
            // 3 + 3 + 4 = 10 mm, matching the step.
            double ZeroRawMaterial = UstMargin + 92;
            // Exactly one raw material uses the larger font at a fixed 108 mm and includes the
            // stock location. With zero rows, the else branch runs an empty loop and prints no raw
            // material section.
            if (dtM10TRawMaterials.Rows.Count == 1)
            {
                // sol kısım
                pe1.Write(UstMargin + 108, SolMargin + 2, 5, 35, "HAMMADDE KODU");
                pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 35, "HAMMADDE ADI");
                pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 35, "HAMMADDE MİKTARI");
                pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 35, "AÇILIM BOYU");
                pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 35, "KALIP BAĞL.SÜRESİ");
                // orta kısım
                pe1.Write(UstMargin + 108, SolMargin + 32, 5, 35, @": " + RawMaterial1Code + " / " + RawMaterial1Location);
                pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 5, 63, @": " + RawMaterial1Name);
                pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 35, @": " + String.Format("{0:n1}", RawMaterial1Qty) + " kg");
                pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 35, @": " + Width + " mm");
                pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 35, @": " + unitTime + " dk");
            }
            else
            {
                // The smaller font lets several stacked raw material rows fit.
                pe1.SetFont("Arial", 7);
                for (int i = 0; i < dtM10TRawMaterials.Rows.Count; i++)
                {
                    // sol kısım
                    pe1.Write(ZeroRawMaterial + ((i + 1) * 10), SolMargin + 2, 3, 35, "HAMMADDE KODU");
                    pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 3, 35, "HAMMADDE ADI");
                    pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 35, "HAMMADDE MİKTARI");
                    // The opening width and mold setup time are printed only once, under the last
                    // raw material row.
                    if (i == (dtM10TRawMaterials.Rows.Count) - 1)
                    {
                        pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 35, "AÇILIM BOYU");
                        pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 35, "KALIP BAĞL.SÜRESİ");
                    }

                    // orta kısım
                    RawMaterial1Code = dtM10TRawMaterials.Rows[i]["R_KAYNAKKODU"].ToString().Trim();
                    // The STOK00 lookup is repeated for each row. The multi-row values omit the
                    // stock location shown in the single-row layout.
                    dtRawMaterial1 = dbt.Run_RunSQLQueryERP("SELECT * FROM STOK00 WHERE KOD = '" + SqlText(RawMaterial1Code) + "'", true);
                    RawMaterial1Name = dtRawMaterial1.Rows.Count > 0 ? dtRawMaterial1.Rows[0]["AD"].ToString().Trim() : "";
                    RawMaterial1Unit = dtRawMaterial1.Rows.Count > 0 ? dtRawMaterial1.Rows[0]["IUNIT"].ToString().Trim() : "";
                    RawMaterial1Qty = dtM10TRawMaterials.Rows.Count > 0 ? Convert.ToDouble(dtM10TRawMaterials.Rows[i]["R_MIKTART"]) : 0;
                    pe1.Write(ZeroRawMaterial + ((i + 1) * 10), SolMargin + 32, 3, 35, @": " + RawMaterial1Code);
                    pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 3, 63, @": " + RawMaterial1Name);
                    pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 35, @": " + String.Format("{0:n1}", RawMaterial1Qty) + " kg");
                    if (i == (dtM10TRawMaterials.Rows.Count) - 1)
                    {
                        pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 35, @": " + Width + " mm");
                        pe1.Write(pe1.GetBottom(), pe1.GetLeft(), 4, 35, @": " + unitTime + " dk");
                    }
                }
            }
            // Fixed footer line and form code near the bottom of the frame.
            pe1.Write(UstMargin + 131, SolMargin + 2, 4, 85, "İŞ EMRİNİ AÇAN : AHMET YILMAZ");
            pe1.Write(UstMargin + 136, SolMargin + 70, 5, 25, @"2/FRM.060");

            // Barkoddef
            pe1.SetPenSize(0);
            // Encodes the first operation's JOBNO, which is an empty string when no operation rows
            // exist.
            pe1.Barcode(UstMargin + 12, SolMargin + 5, 10, 40, VirtualPrintEngine.Barcode.Code128, operationNo);
            pe1.SetPenSize(0.3);
            // Outer frame drawn with a 0.3 pen from the margin corner, 135 by 90 in the document's
            // units.
            pe1.Box(UstMargin, SolMargin, 135, 90);

            // Shows the finished document in a maximized preview window; nothing is sent to a
            // printer here.
            pe1.Preview(-1, -1, 800, 600, VirtualPrintEngine.PreviewWindowState.Maximized);
        }
    }
}
