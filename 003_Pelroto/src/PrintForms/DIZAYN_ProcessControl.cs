/*
 * Builds a landscape process-control measurement report for one record and opens it in a preview
 * window. The constructor loads the record's main row, its detail rows and the linked work row,
 * and throws if any of them is missing. Print then creates the document, draws the page frame
 * through Header and writes each detail row as a 15 mm band. In each band the numbered value slots
 * are grouped in pairs, each pair shown with a time taken from the G01 row and its own OK/NOK
 * verdict. Header reads pe1, dtMain and dtWork, so it only works inside Print after construction,
 * and Print calls it again after every page break.
 */
using System;
using System.Data;
using System.Linq;
using VirtualPrintEngine;

namespace Pelroto.PrintForms
{
    public class DIZAYN_ProcessControl
    {
        /// <summary>
        /// Offset added to the first coordinate of every drawing call; the 281 mm frame starts
        /// here, so 8 + 281 = 289 stays inside the 297 mm page side.
        /// </summary>
        private double UstMargin;
        /// <summary>
        /// Offset added to the second coordinate of every drawing call; the 190 mm frame ends at 10
        /// + 190 = 200, inside the 210 mm page side.
        /// </summary>
        private double SolMargin;
        private string RecordNo;
        /// <summary>
        /// Main record; the constructor guarantees at least one row and only row 0 is ever read.
        /// </summary>
        private DataTable dtMain;
        private DataTable dtDetail;
        /// <summary>
        /// Work row found through the main row's W_EVRAKNO_KOD; only row 0 is read, in Header.
        /// </summary>
        private DataTable dtWork;
        /// <summary>
        /// Created in Print, so Header must not run before Print has assigned it.
        /// </summary>
        private Document pe1;
        private Pelroto.Classes.DBTasks dbt = new Pelroto.Classes.DBTasks();
        private Classes.UsefulFunctions uf = new Classes.UsefulFunctions();

        public DIZAYN_ProcessControl(string RecordNo) 
        {
            this.RecordNo = RecordNo;
            UstMargin = 8.0;
            SolMargin = 10.0;
            // The database column is trimmed on both sides, so stored values padded with spaces
            // still match the given number.
            dtMain = dbt.Run_RunSQLQueryERP("select * from QVAL02E WHERE LTRIM(RTRIM(EVRAKNO)) = '" + SqlText(RecordNo) + "'", true);
            dtDetail = dbt.Run_RunSQLQueryERP("select * from QVAL02T WHERE LTRIM(RTRIM(EVRAKNO)) = '" + SqlText(RecordNo) + "'", true);
            // This check must come before the dtWork query, because that query reads
            // dtMain.Rows[0].
            if (dtMain.Rows.Count == 0)
                throw new Exception(RecordNo + " Numaralı Proses Kontrol Ölçüm Belgesi Bulunamadı.");
            dtWork = dbt.Run_RunSQLQueryERP("select * from SFDC32E WHERE LTRIM(RTRIM(EVRAKNO)) = '" + SqlText(dtMain.Rows[0]["W_EVRAKNO_KOD"].ToString().Trim()) + "'", true);

            if (dtDetail.Rows.Count == 0)
                throw new Exception(RecordNo + " Numaralı Proses Kontrol Ölçüm Kayıtları Bulunamadı.");
            if (dtWork.Rows.Count == 0)
                throw new Exception(dtMain.Rows[0]["W_EVRAKNO_KOD"].ToString().Trim() + " Numaralı Çalışma Bildirimi Bulunamadı.");
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'N
        /// becomes O''N. Null stays null, and concatenating it into the query adds nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void Print()
        {
            pe1 = new Document("PROSES KONTROL", 297, 210, PageOrientation.Landscape, CoordinateMode.Millimeters);
            // The document is reset to millimetres on the next line, so every coordinate below is
            // in mm.
            pe1.SetAutoPageBreak(2);
            pe1.CoordinateMode = CoordinateMode.Millimeters;
            Header();
            //Sayfayı oluşturmadan önce bakılması gereken
            int BolumSayisi = 0;
            // Finds the highest value slot that holds a positive number in any detail row, G01
            // included. For example, if the largest filled slot across all rows is 005,
            // BolumSayisi is 5.
            foreach (DataRow r in dtDetail.Rows)
            {
                for (int i = 1; i <= 50; i++)
                {
                    if(r["QS_DVALUE_" + i.ToString().PadLeft(3).Replace(" ", "0")] != DBNull.Value)
                    {
                        if(Convert.ToDouble(r["QS_DVALUE_" + i.ToString().PadLeft(3).Replace(" ", "0")]) > 0)
                        {
                            if (i > BolumSayisi)
                                BolumSayisi = i;
                        }
                    }
                }
            }
            
            var kontrol_kod = dtMain.Rows[0]["PERS00_KONTROL"].ToString().Trim();
            var kontrol_name = dbt.Run_RunSQLQueryERP("select * from PERS00 WHERE KOD = '" + SqlText(dtMain.Rows[0]["PERS00_KONTROL"].ToString().Trim()) + "'", true);
            var kontrol_name2 = kontrol_name.Rows.Count > 0 ? kontrol_name.Rows[0]["AD"].ToString().Trim() : "";
            pe1.SetFont("Arial", 7);
            pe1.SetAlign(TextAlign.Right);
            // Writes one label per pair of slots, Ceiling(BolumSayisi / 2) labels in all. With 5
            // slots there are 3 pairs, labelled ÖN SERİ, ARA and SON. With 1 or 2 slots the only
            // pair gets ÖN SERİ, because the first branch wins. With 0 slots nothing is written.
            // The same loop is repeated after each page break, so both copies must change
            // together.
            for (int i = 0; i < Math.Ceiling(Convert.ToDouble(BolumSayisi) / 2); i++)
            {
                if (i == 0)
                    pe1.WriteRTF(UstMargin + 70.5, SolMargin + 32.5 + (i * 13), 8, 12, "\\b ÖN SERİ");
                else if (i == Math.Ceiling(Convert.ToDouble(BolumSayisi) / 2) - 1)
                    pe1.WriteRTF(UstMargin + 70.5, SolMargin + 32.5 + (i * 13), 8, 12, "\\b SON");
                else
                    pe1.WriteRTF(UstMargin + 70.5, SolMargin + 32.5 + (i * 13), 8, 12, "\\b ARA");

                // Every pair band shows the same inspector name, read once above from PERS00 by
                // the main row's PERS00_KONTROL, or an empty string if no person matches.
                pe1.Write(UstMargin + 75, SolMargin + 32.5 + (i * 13), 8, 12, kontrol_name2);
            }
                
            // Position of the current detail row on the page, from 1 to 11. A row's band begins at
            // 70.5 + sayi * 15 on the first coordinate, just past the header's label band at 70.
            var sayi = 0;
            pe1.SetFont("Arial", 8);
            for (int i = 0; i < dtDetail.Rows.Count; i++)
            {
                // G01 rows are not printed as bands; they only supply the times read further down.
                if (dtDetail.Rows[i]["QS_VARCODE"].ToString().Trim() != "G01")
                {
                    sayi++;
                    // The 12th row would pass the page's grid, so the page is broken, the frame
                    // and pair labels are redrawn, and the row is placed as the first on the new
                    // page. Each page therefore holds 11 rows.
                    if (sayi == 12)
                    {
                        pe1.PageBreak();
                        Header();
                        pe1.SetFont("Arial", 7);
                        pe1.SetAlign(TextAlign.Right);
                        for (int i2 = 0; i2 < Math.Ceiling(Convert.ToDouble(BolumSayisi) / 2); i2++)
                        {
                            if (i2 == 0)
                                pe1.WriteRTF(UstMargin + 70.5, SolMargin + 32.5 + (i2 * 13), 8, 12, "\\b ÖN SERİ");
                            else if (i2 == Math.Ceiling(Convert.ToDouble(BolumSayisi) / 2) - 1)
                                pe1.WriteRTF(UstMargin + 70.5, SolMargin + 32.5 + (i2 * 13), 8, 12, "\\b SON");
                            else
                                pe1.WriteRTF(UstMargin + 70.5, SolMargin + 32.5 + (i2 * 13), 8, 12, "\\b ARA");

                            pe1.Write(UstMargin + 75, SolMargin + 32.5 + (i2 * 13), 8, 12, kontrol_name2);
                        }
                        pe1.SetFont("Arial", 8);
                        pe1.SetAlign(TextAlign.Left);
                        sayi = 1;
                    }

                    var DeğerTipiTxt = dtDetail.Rows[i]["QS_VARCODE"].ToString().Trim();
                    var ÖlçümTipiTxt = dtDetail.Rows[i]["REFTEXT01"].ToString().Trim();
                    var Karakteristik = dtDetail.Rows[i]["QS_GK1"].ToString().Trim();
                    var ValueType = dtDetail.Rows[i]["QS_VARTYPE"].ToString().Trim();
                    var Siginf = Convert.ToInt32(dtDetail.Rows[i]["QS_VARSIG"]);
                    var min = Convert.ToDouble(!string.IsNullOrWhiteSpace(dtDetail.Rows[i]["QS_VERIFIKASYONTEXT1"].ToString().Trim()) ? dtDetail.Rows[i]["QS_VERIFIKASYONTEXT1"].ToString().Trim() : "0");
                    var max = Convert.ToDouble(!string.IsNullOrWhiteSpace(dtDetail.Rows[i]["QS_VERIFIKASYONTEXT2"].ToString().Trim()) ? dtDetail.Rows[i]["QS_VERIFIKASYONTEXT2"].ToString().Trim() : "0");

                    pe1.SetAlign(TextAlign.Left);
                    // The band's first line shows REFTEXT01 with every equals sign replaced by " )
                    // ".
                    pe1.WriteRTF(UstMargin + 70.5 + (sayi * 15), SolMargin + 0.5, 13, 32, ÖlçümTipiTxt.Replace("=", " ) "));
                    pe1.WriteRTF(UstMargin + 80.5 + (sayi * 15), SolMargin + 0.5, 4, 32, "Karakteristik : " + Karakteristik);
                    pe1.SetFont("Arial", 7);
                    // For numeric rows an empty limit means no limit on that side: min becomes
                    // -9999 and max becomes 9999. Other value types keep 0 but never use min or
                    // max.
                    if(ValueType == "N" && string.IsNullOrWhiteSpace(dtDetail.Rows[i]["QS_VERIFIKASYONTEXT1"].ToString().Trim()))
                        min = -9999;
                    if (ValueType == "N" && string.IsNullOrWhiteSpace(dtDetail.Rows[i]["QS_VERIFIKASYONTEXT2"].ToString().Trim()))
                        max = 9999;

                    // One pass per pair band, with the same count as the label loop. The band for
                    // pair i2 starts at 32.5 + i2 * 13 on the second coordinate and covers slots
                    // i2*2+1 and i2*2+2.
                    for (int i2 = 0; i2 < Math.Ceiling(Convert.ToDouble(BolumSayisi) / 2); i2++)
                    {
                        string Zaman = "";
                        // The first G01 row, searched again on each pass, holds the times for
                        // every pair.
                        var ZamanRow = dtDetail.Rows.Cast<DataRow>().Where(x => x.Field<string>("QS_VARCODE").ToString().Trim() == "G01").FirstOrDefault();
                        if(ZamanRow != null && ZamanRow["QS_DVALUE_" + ((i2 * 2) + 1).ToString().PadLeft(3).Replace(" ", "0")] != DBNull.Value)
                        {
                            // Only the odd slot of each pair carries the time, given in seconds.
                            // For example, 3725 is shown as 01:02:05. A zero or an empty slot means
                            // no time is printed.
                            if (Convert.ToDouble(ZamanRow["QS_DVALUE_" + ((i2 * 2) + 1).ToString().PadLeft(3).Replace(" ", "0")]) != 0)
                            {
                                // TimeSpan.ToString adds a day part once the value reaches a day,
                                // e.g. 90000 seconds prints as 1.01:00:00.
                                Zaman = TimeSpan.FromSeconds(Convert.ToDouble(ZamanRow["QS_DVALUE_" + ((i2 * 2) + 1).ToString().PadLeft(3).Replace(" ", "0")])).ToString();
                                pe1.Write(UstMargin + 80, SolMargin + 32.5 + (i2 * 13), 8, 12, Zaman);
                            }
                        }

                        // The verdict is kept per pair: it starts at OK for every band and only a
                        // numeric value outside [min, max] changes it to NOK. Text-type rows
                        // therefore always show OK here.
                        var SonucKontrol = "OK";
                        for (int two = 1; two <= 2; two++)
                        {
                            // Skips a slot past the highest filled one, e.g. with BolumSayisi 5
                            // the pair for slots 5 and 6 prints only slot 5.
                            if(((i2 * 2) + two) <= BolumSayisi)
                            {
                                string columnn = "QS_DVALUE_" + ((i2 * 2) + two).ToString().PadLeft(3).Replace(" ", "0");
                                string Sonuc = "";
                                // A row may fill fewer slots than BolumSayisi; its empty slots
                                // print nothing and leave the column's result as it is.
                                if (dtDetail.Rows[i][columnn] == DBNull.Value)
                                    continue;
                                var Deger = Convert.ToDouble(dtDetail.Rows[i][columnn]);
                                if(ValueType == "N")
                                {
                                    pe1.SetAlign(TextAlign.Center);
                                    // QS_VARSIG sets the decimal places, e.g. 3.14159 with 2
                                    // prints as 3.14, with group separators from the current
                                    // culture.
                                    Sonuc = string.Format("{0:n" + Siginf + "}", Deger);
                                    if (Deger < min)
                                        SonucKontrol = "NOK";
                                    else if (Deger > max)
                                        SonucKontrol = "NOK";
                                }
                                else if(ValueType == "T")
                                {
                                    pe1.SetAlign(TextAlign.Right);
                                    // Text-type slots are coded: 1 prints OK, 2 prints RED, and
                                    // any other number prints an empty cell.
                                    if (Deger == 2)
                                        Sonuc = "RED";
                                    else if (Deger == 1)
                                        Sonuc = "OK";
                                }

                                // Slot one of the pair goes at 70 + sayi * 15 and slot two at 73 +
                                // sayi * 15 on the first coordinate, both inside the row's band.
                                pe1.WriteRTF(UstMargin + 67 + (sayi * 15) + (two * 3), SolMargin + 32.5 + (i2 * 13), 3, 12, Sonuc);
                                pe1.SetAlign(TextAlign.Right);
                            }
                        }

                        // The verdict sits in the band that starts at offset 175 on the second
                        // coordinate. That band lines up with the header's "Kontrol Sonucu" cell,
                        // so the rightmost column holds one verdict per pair rather than values.
                        pe1.WriteRTF(UstMargin + 75 + (sayi * 15), SolMargin + 175, 13, 13, SonucKontrol);
                    }
                    pe1.SetFont("Arial", 8);
                    // Draws the row's cell lines at 32, 45 and onward in 13 mm steps up to 175.
                    // These match the header's grid for the label band, so the pair bands fill the
                    // cells between them.
                    pe1.Line(UstMargin + 70 + (sayi * 15), SolMargin + 32, 15, 0);
                    pe1.Line(UstMargin + 70 + (sayi * 15), SolMargin + 45, 15, 0);
                    pe1.Line(UstMargin + 70 + (sayi * 15), SolMargin + 58, 15, 0);
                    pe1.Line(UstMargin + 70 + (sayi * 15), SolMargin + 71, 15, 0);
                    pe1.Line(UstMargin + 70 + (sayi * 15), SolMargin + 84, 15, 0);
                    pe1.Line(UstMargin + 70 + (sayi * 15), SolMargin + 97, 15, 0);
                    pe1.Line(UstMargin + 70 + (sayi * 15), SolMargin + 110, 15, 0);
                    pe1.Line(UstMargin + 70 + (sayi * 15), SolMargin + 123, 15, 0);
                    pe1.Line(UstMargin + 70 + (sayi * 15), SolMargin + 136, 15, 0);
                    pe1.Line(UstMargin + 70 + (sayi * 15), SolMargin + 149, 15, 0);
                    pe1.Line(UstMargin + 70 + (sayi * 15), SolMargin + 162, 15, 0);
                    pe1.Line(UstMargin + 70 + (sayi * 15), SolMargin + 175, 15, 0);

                    // Closing rule along the full 190 mm at the row band's far edge, 85 + sayi *
                    // 15.
                    pe1.Line(UstMargin + 85 + (sayi * 15), SolMargin + 0, 0, 190);
                }
            }
            pe1.Preview(-1, -1, 800, 600, PreviewWindowState.Maximized);
        }

        /// <summary>
        /// Draws the fixed page frame, labels and record fields of one page. It queries the
        /// database on every call, so each page break repeats its lookups.
        /// </summary>
        private void Header()
        {
            pe1.SetAlign(TextAlign.Left);
            string malzeme1 = dtWork.Rows[0]["STOK_CODE"].ToString().Trim();
            
            // The lot number is the GRUPEVRAKNO of the MMPS10E row that matches the work row's
            // MPSNO, or empty if there is no such row.
            var mpsno = dbt.Run_RunSQLQueryERP("select * from MMPS10E WHERE LTRIM(RTRIM(EVRAKNO)) = '" + SqlText(dtWork.Rows[0]["MPSNO"].ToString().Trim()) + "'", true);
            var lotno = mpsno.Rows.Count > 0 ? mpsno.Rows[0]["GRUPEVRAKNO"].ToString().Trim() : "";

            var stok = dbt.Run_RunSQLQueryERP("select * from STOK00 WHERE KOD = '" + SqlText(malzeme1) + "'", true);
            var malzemename = stok.Rows.Count > 0 ? stok.Rows[0]["AD"].ToString().Trim() : "";

            // The raw material is the first MMPS10T line of the same MPSNO, ordered by SRNUM,
            // whose R_KAYNAKTYPE is H and whose R_KAYNAKKODU starts with H. Its name is then
            // looked up in STOK00, and both stay empty when nothing is found.
            var malzeme2_ = dbt.Run_RunSQLQueryERP("select * from MMPS10T M10T WHERE LTRIM(RTRIM(M10T.EVRAKNO)) = '" + SqlText(dtWork.Rows[0]["MPSNO"].ToString().Trim()) + "' AND M10T.R_KAYNAKTYPE = 'H' AND M10T.R_KAYNAKKODU LIKE 'H%' ORDER BY M10T.SRNUM", true);
            string malzeme2 = malzeme2_.Rows.Count > 0 ? malzeme2_.Rows[0]["R_KAYNAKKODU"].ToString().Trim() : "";
            
            var malzeme2_stok = dbt.Run_RunSQLQueryERP("select * from STOK00 WHERE KOD = '" + SqlText(malzeme2) + "'", true);
            var malzemename2 = malzeme2_stok.Rows.Count > 0 ? malzeme2_stok.Rows[0]["AD"].ToString().Trim() : "";

            // Builds the picture file name from the stock code by replacing each DP, DI, DY and DF
            // with DK anywhere in it, e.g. XDP100 becomes XDK100.
            var malzeme3 = dtWork.Rows[0]["STOK_CODE"].ToString().Trim();
            malzeme3 = malzeme3.Replace("DP", "DK");
            malzeme3 = malzeme3.Replace("DI", "DK");
            malzeme3 = malzeme3.Replace("DY", "DK");
            malzeme3 = malzeme3.Replace("DF", "DK");

            // The logo path combines the application path, the company name, the ERP period and
            // the D_TEXT of the CUSTOM row keyed !LOGO. That row must exist, or Rows[0] throws.
            string picture4 = Forms.Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Forms.Login.CurrentCompany.CompanyName + "_" + Classes.DBTasks.ERPConnectionInformations.Period + "\\" + dbt.Run_RunSQLQueryERP("select D_TEXT from CUSTOM WHERE KOD = '!LOGO'", true).Rows[0]["D_TEXT"].ToString().Trim();

            // Outer frame, followed by the header lines and the 13 mm grid from 32 to 175 for the
            // label band that starts at 70. Print draws the same grid for each row band.
            pe1.Box(UstMargin, SolMargin, 281, 190);
            pe1.Line(UstMargin, SolMargin + 45, 15, 0);
            pe1.Line(UstMargin, SolMargin + 150, 15, 0);

            pe1.Line(UstMargin + 70, SolMargin + 32, 15, 0);
            pe1.Line(UstMargin + 70, SolMargin + 45, 15, 0);
            pe1.Line(UstMargin + 70, SolMargin + 58, 15, 0);
            pe1.Line(UstMargin + 70, SolMargin + 71, 15, 0);
            pe1.Line(UstMargin + 70, SolMargin + 84, 15, 0);
            pe1.Line(UstMargin + 70, SolMargin + 97, 15, 0);
            pe1.Line(UstMargin + 70, SolMargin + 110, 15, 0);
            pe1.Line(UstMargin + 70, SolMargin + 123, 15, 0);
            pe1.Line(UstMargin + 70, SolMargin + 136, 15, 0);
            pe1.Line(UstMargin + 70, SolMargin + 149, 15, 0);
            pe1.Line(UstMargin + 70, SolMargin + 162, 15, 0);
            pe1.Line(UstMargin + 70, SolMargin + 175, 15, 0);

            pe1.Line(UstMargin + 265, SolMargin + 75, 16, 0);
            pe1.Line(UstMargin + 265, SolMargin + 150, 16, 0);


            pe1.Line(UstMargin + 15, SolMargin, 0, 190);
            pe1.Line(UstMargin + 70, SolMargin, 0, 190);
            pe1.Line(UstMargin + 85, SolMargin, 0, 190);
            pe1.Line(UstMargin + 265, SolMargin, 0, 190);

            // Pen size is set to 0 while the two pictures are placed and back to 0.3 for the
            // drawing after them.
            pe1.SetPenSize(0);
            pe1.Picture(UstMargin + 0.5, SolMargin + 2, 14, 45, picture4);
            // The part picture is read from a fixed network folder as the adjusted code plus .jpg.
            string picture3 = @"\\192.168.1.254\dinamo\FİNAL RESİMLERİ\" + malzeme3 + ".jpg";
            pe1.Picture(UstMargin + 16, SolMargin + 104, 53, 85, picture3);
            pe1.SetPenSize(0.3);

            pe1.SetFont("Arial", 18);
            pe1.WriteRTF(UstMargin + 3, SolMargin + 45, 14, 105, "\\b \\qc PROSES KONTROL RAPORU");
            pe1.SetFont("Arial", 9);
            pe1.WriteRTF(UstMargin + 1, SolMargin + 151, 4, 18, "Tarih");
            pe1.WriteRTF(UstMargin + 5, SolMargin + 151, 4, 18, "Kayıt No");
            pe1.WriteRTF(UstMargin + 9, SolMargin + 151, 4, 18, "Rapor No");

            pe1.WriteRTF(UstMargin + 1, SolMargin + 167, 4, 2, ":");
            pe1.WriteRTF(UstMargin + 5, SolMargin + 167, 4, 2, ":");
            pe1.WriteRTF(UstMargin + 9, SolMargin + 167, 4, 2, ":");

            // The report date is the day of printing; the record's own date is printed further
            // down from W_TARIH.
            pe1.WriteRTF(UstMargin + 1, SolMargin + 169, 4, 20, System.DateTime.Now.ToString("dd.MM.yyyy"));
            pe1.WriteRTF(UstMargin + 5, SolMargin + 169, 4, 20, dtMain.Rows[0]["EVRAKNO"].ToString().Trim());
            pe1.WriteRTF(UstMargin + 9, SolMargin + 169, 4, 20, "1445");

            pe1.SetFont("Arial", 8);
            pe1.WriteRTF(UstMargin + 16, SolMargin + 1, 4, 30, "İş Emri No");
            pe1.WriteRTF(UstMargin + 20, SolMargin + 1, 4, 30, "Makine No");
            pe1.WriteRTF(UstMargin + 24, SolMargin + 1, 4, 30, "Parça No / Adı");
            pe1.WriteRTF(UstMargin + 28, SolMargin + 1, 4, 30, "Hammadde No / Tanım");
            pe1.WriteRTF(UstMargin + 32, SolMargin + 1, 4, 30, "Lot No");

            pe1.WriteRTF(UstMargin + 16, SolMargin + 31, 4, 2, ":");
            pe1.WriteRTF(UstMargin + 20, SolMargin + 31, 4, 2, ":");
            pe1.WriteRTF(UstMargin + 24, SolMargin + 31, 4, 2, ":");
            pe1.WriteRTF(UstMargin + 28, SolMargin + 31, 4, 2, ":");
            pe1.WriteRTF(UstMargin + 32, SolMargin + 31, 4, 2, ":");

            pe1.WriteRTF(UstMargin + 16, SolMargin + 33, 4, 30, dtWork.Rows[0]["MPSNO"].ToString().Trim());
            pe1.WriteRTF(UstMargin + 20, SolMargin + 33, 4, 30, dtWork.Rows[0]["X_T_ISMERKEZI"].ToString().Trim());
            pe1.WriteRTF(UstMargin + 24, SolMargin + 33, 4, 30, malzeme1 + " / " + malzemename);
            pe1.WriteRTF(UstMargin + 28, SolMargin + 33, 4, 60, malzeme2 + " / " + malzemename2);
            pe1.WriteRTF(UstMargin + 32, SolMargin + 33, 4, 60, lotno);


            pe1.WriteRTF(UstMargin + 16, SolMargin + 51, 4, 20, "Tarih");
            pe1.WriteRTF(UstMargin + 20, SolMargin + 51, 4, 20, "Operasyon");

            pe1.WriteRTF(UstMargin + 16, SolMargin + 71, 4, 2, ":");
            pe1.WriteRTF(UstMargin + 20, SolMargin + 71, 4, 2, ":");

            // W_TARIH must hold a date value, since Convert.ToDateTime throws on DBNull.
            pe1.WriteRTF(UstMargin + 16, SolMargin + 73, 4, 30, Convert.ToDateTime(dtMain.Rows[0]["W_TARIH"]).ToString("dd.MM.yyyy"));
            pe1.WriteRTF(UstMargin + 20, SolMargin + 73, 4, 30, dtWork.Rows[0]["OPERASYON"].ToString().Trim());

            pe1.SetFont("Arial", 9);
            pe1.WriteRTF(UstMargin + 36, SolMargin + 1, 4, 100, "\\b İŞ BAŞLANGIÇ ONAYI");
            pe1.Box(UstMargin + 41, SolMargin + 1, 4, 4);
            pe1.Box(UstMargin + 46, SolMargin + 1, 4, 4);
            pe1.Box(UstMargin + 51, SolMargin + 1, 4, 4);
            pe1.Box(UstMargin + 56, SolMargin + 1, 4, 4);

            pe1.WriteRTF(UstMargin + 41, SolMargin + 2, 4, 4, "\\b X");
            pe1.WriteRTF(UstMargin + 46, SolMargin + 2, 4, 4, "\\b X");
            pe1.WriteRTF(UstMargin + 51, SolMargin + 2, 4, 4, "\\b X");
            pe1.WriteRTF(UstMargin + 56, SolMargin + 2, 4, 4, "\\b X");

            pe1.WriteRTF(UstMargin + 41, SolMargin + 6, 4, 80, "İş Emrinde Tanımlı Olan Makinade Üretim Yapılmalı");
            pe1.WriteRTF(UstMargin + 46, SolMargin + 6, 4, 80, "İş Emrinde Tanımlı Olan Kalıp Kullanılmalı");
            pe1.WriteRTF(UstMargin + 51, SolMargin + 6, 4, 80, "İş Emrinde Hammadde Tanımlı Olmalı");
            pe1.WriteRTF(UstMargin + 56, SolMargin + 6, 4, 80, "İş Emrinde Lot Numarası Tanımlı Olmalı");

            pe1.WriteRTF(UstMargin + 61, SolMargin + 1, 4, 20, "\\b İmza");
            pe1.WriteRTF(UstMargin + 65, SolMargin + 1, 4, 20, "\\b Tarih");

            pe1.WriteRTF(UstMargin + 61, SolMargin + 16, 4, 5, "\\b :");
            pe1.WriteRTF(UstMargin + 65, SolMargin + 16, 4, 5, "\\b :");

            // Labels for the three text lines written in each pair band by Print: the inspector
            // name, the time and the pair label.
            pe1.WriteRTF(UstMargin + 70.5, SolMargin + 1, 4, 30, "Ölçüm Tipi");
            pe1.WriteRTF(UstMargin + 75.5, SolMargin + 1, 4, 30, "Kontrol Eden");
            pe1.WriteRTF(UstMargin + 80.5, SolMargin + 1, 4, 30, "Ölçüm Saati");

            pe1.WriteRTF(UstMargin + 73.5, SolMargin + 175, 10, 15, "\\qc Kontrol Sonucu");

            pe1.WriteRTF(UstMargin + 266, SolMargin + 1, 4, 30, "\\b Hazırlayan");
            pe1.WriteRTF(UstMargin + 266, SolMargin + 76, 4, 30, "\\b Onaylayan");
            pe1.WriteRTF(UstMargin + 266, SolMargin + 151, 4, 30, "\\b Sonuç");

            pe1.SetFont("Arial", 10);
            // The preparer shown is the user logged in when printing, not a person stored with the
            // record.
            pe1.WriteRTF(UstMargin + 271, SolMargin, 5, 75, "\\b \\qc " + Forms.Login.CurrentUser.Name + " " + Forms.Login.CurrentUser.Surname);
            pe1.SetFont("Arial", 9);

            // Three empty tick boxes for the final outcome, filled in by hand.
            pe1.Box(UstMargin + 266, SolMargin + 165, 4, 4);
            pe1.Box(UstMargin + 271, SolMargin + 165, 4, 4);
            pe1.Box(UstMargin + 276, SolMargin + 165, 4, 4);

            pe1.WriteRTF(UstMargin + 266, SolMargin + 170, 4, 20, "\\b Uygun");
            pe1.WriteRTF(UstMargin + 271, SolMargin + 170, 4, 20, "\\b Red");
            pe1.WriteRTF(UstMargin + 276, SolMargin + 170, 4, 20, "\\b Sapma Onaylı");


            pe1.SetFont("Arial", 8);
            pe1.WriteRTF(UstMargin + 282, SolMargin, 4, 190, "\\qr 4/FRM.108");

        }
    }
}
