/*
 * Builds and previews a landscape control-plan document for one stock code, in Turkish or English.
 * The constructor normalises the code, loads the stock card with its revision fields and throws
 * for unknown codes. Print then picks the customer, draws the first page header, walks the related
 * codes and their operations, and writes one 8-unit row per quality characteristic. HeaderTR and
 * HeaderENG redraw the fixed frame on every page from the shared dtS0 row and from
 * CurrentStockCode and CurrentName, so Print fills those fields before the first header is drawn.
 * Once all rows are placed, each page gets a 'page / total' stamp and the document opens in a
 * preview window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pelroto.Forms;
using Pelroto.Classes;

namespace Pelroto.PrintForms
{
    /// <summary>
    /// Construct, then call Print. The constructor throws when the stock card is missing, so Print
    /// and the header methods can rely on dtS0 having a row.
    /// </summary>
    public class DIZAYN_ControlPlan
    {
        /// <summary>
        /// Added to every vertical coordinate passed to pe1, which shifts the whole layout down by
        /// this amount. The constructor sets it to 5.
        /// </summary>
        double UstMargin;
        /// <summary>
        /// Added to every horizontal coordinate passed to pe1. The constructor sets it to 5.
        /// </summary>
        double SolMargin;

        /// <summary>
        /// Customer account chosen in Print. It stays empty when the stock has no customer link or
        /// the selection dialog is left without a choice on the first call.
        /// </summary>
        string CurrentCode;
        /// <summary>
        /// Name from the customer card, printed in the Customer cell of every header.
        /// </summary>
        string CurrentName;
        /// <summary>
        /// MSTOKCODE of the customer link row, printed as the part number in every header.
        /// </summary>
        string CurrentStockCode;

        /// <summary>
        /// Document built by Print. The header methods draw into it, so they work only after Print
        /// has created it.
        /// </summary>
        VirtualPrintEngine.Document pe1;
        Classes.DBTasks dbt = new Classes.DBTasks();
        Classes.UsefulFunctions uf = new Classes.UsefulFunctions();
        /// <summary>
        /// Stock row with the revision fields, loaded once in the constructor; every header reads
        /// Rows[0].
        /// </summary>
        DataTable dtS0 = new DataTable();

        /// <summary>
        /// Only "TR" and "ENG" select a header; any other value leaves pages without a header.
        /// </summary>
        string Language;
        /// <summary>
        /// Stock code after the DK normalisation; all queries and the supplier code cell use it.
        /// </summary>
        string StockCode;

        public DIZAYN_ControlPlan(string StockCode, string Language)
        {
            // Replace changes every occurrence, not only a leading one, so "DP100" and "DF100"
            // both become "DK100" before anything is queried.
            StockCode = StockCode.Replace("DP", "DK");
            StockCode = StockCode.Replace("DI", "DK");
            StockCode = StockCode.Replace("DY", "DK");
            StockCode = StockCode.Replace("DF", "DK");
            dtS0 = new DataTable();

            this.StockCode = StockCode;
            this.Language = Language;
            UstMargin = 5;
            SolMargin = 5;
            CurrentCode = "";
            CurrentName = "";
            CurrentStockCode = "";
            Language = "TR";

            // Each LEFT JOIN pulls one user-defined field of the stock card from UFLD02E, matched
            // by table name, stock code and variable code. isnull turns a missing field into an
            // empty string, so the headers can trim without null checks. Several matching field
            // rows would multiply the result, and only the first row is read.
            dtS0 = dbt.Run_RunSQLQueryERP("SELECT S0.KOD, S0.AD, " +
                "isnull(U02E_RTARIH.QS_VALUE, '') AS 'REVTARIH', " +
                "isnull(U02E_REV_NO.QS_VALUE, '') AS 'REVNO', " +
                "isnull(U02E_TED_ONAYI.QS_VALUE, '') AS 'TEDONAY', " +
                "isnull(U02E_SON_DEGISI.QS_VALUE, '') AS 'SONDEGISIM', " +
                "isnull(U02E_DEGISIM_NO.QS_VALUE, '') AS 'DEGISIMNO', " +
                "isnull(U02E_PLAN_NO.QS_VALUE, '') AS 'PLANNO', " +
                "isnull(U02E_TARIH.QS_VALUE, '') AS 'TARIH' " +
                "FROM STOK00 S0 " +
                "LEFT JOIN UFLD02E U02E_RTARIH ON U02E_RTARIH.TABLE1 = 'STOK00' AND U02E_RTARIH.KRITER = S0.KOD AND U02E_RTARIH.QS_VARCODE = 'RTARIH' " +
                "LEFT JOIN UFLD02E U02E_REV_NO ON U02E_REV_NO.TABLE1 = 'STOK00' AND U02E_REV_NO.KRITER = S0.KOD AND U02E_REV_NO.QS_VARCODE = 'REV_NO' " +
                "LEFT JOIN UFLD02E U02E_TED_ONAYI ON U02E_TED_ONAYI.TABLE1 = 'STOK00' AND U02E_TED_ONAYI.KRITER = S0.KOD AND U02E_TED_ONAYI.QS_VARCODE = 'TED_ONAYI' " +
                "LEFT JOIN UFLD02E U02E_SON_DEGISI ON U02E_SON_DEGISI.TABLE1 = 'STOK00' AND U02E_SON_DEGISI.KRITER = S0.KOD AND U02E_SON_DEGISI.QS_VARCODE = 'SON_DEGISI' " +
                "LEFT JOIN UFLD02E U02E_DEGISIM_NO ON U02E_DEGISIM_NO.TABLE1 = 'STOK00' AND U02E_DEGISIM_NO.KRITER = S0.KOD AND U02E_DEGISIM_NO.QS_VARCODE = 'DEGISIM_NO' " +
                "LEFT JOIN UFLD02E U02E_PLAN_NO ON U02E_PLAN_NO.TABLE1 = 'STOK00' AND U02E_PLAN_NO.KRITER = S0.KOD AND U02E_PLAN_NO.QS_VARCODE = 'PLAN_NO' " +
                "LEFT JOIN UFLD02E U02E_TARIH ON U02E_TARIH.TABLE1 = 'STOK00' AND U02E_TARIH.KRITER = S0.KOD AND U02E_TARIH.QS_VARCODE = 'TARIH' " +
                " WHERE KOD = '" + EscapeSql(StockCode) + "'; ", true);

            // Stops before any printing starts and guarantees that Rows[0] exists for the headers.
            if (dtS0.Rows.Count == 0)
                throw new Exception("Stok Kartı Bulunamadı.");
        }

        public void Print()
        {
            // The page is 297 wide and 210 tall. Every later call passes (top, left, height,
            // width), so the outer frame ends at 5+10+180 = 195.
            pe1 = new VirtualPrintEngine.Document("Kontrol Planı", 297, 210, VirtualPrintEngine.PageOrientation.Landscape, VirtualPrintEngine.CoordinateMode.Real);
            pe1.SetAutoPageBreak(2);
            pe1.CoordinateMode = VirtualPrintEngine.CoordinateMode.Real;

            // Customers linked to the stock through STOK0GT. GROUP BY yields one row per customer
            // account.
            DataTable dtC1 = dbt.Run_RunSQLQueryERP("select LTRIM(RTRIM(S0GT.KOD)) as 'Cari Hesap Kodu'," +
                "LTRIM(RTRIM(C0.AD)) as 'Cari Hesap Adı' from STOK0GT S0GT LEFT JOIN CARI00 C0 ON C0.KOD = S0GT.KOD WHERE S0GT.STOKCODE = '" + EscapeSql(StockCode) + "' GROUP BY S0GT.KOD,C0.AD", true);
            // With several customers the user picks one; leaving the dialog without a choice keeps
            // CurrentCode as it was. A single customer is taken directly. With none, CurrentCode
            // stays empty.
            if (dtC1.Rows.Count > 1)
            {
                SelectScreen slctfrm = new SelectScreen("DIZAYN_ControlPlan", dtC1, "FİRMA SEÇİN", "Cari Hesap Kodu", new string[0]);
                slctfrm.ShowDialog();
                if (SelectScreen.IsSelected)
                    CurrentCode = SelectScreen.SelectedValue;
            }
            else if (dtC1.Rows.Count > 0)
                CurrentCode = dtC1.Rows[0]["Cari Hesap Kodu"].ToString().Trim();


            // The customer link row supplies the customer's part code and the customer card
            // supplies the name. Both fields keep their empty default when no row matches.
            DataTable dts0GT = dbt.Run_RunSQLQueryERP("select * from STOK0GT WHERE KOD = '" + EscapeSql(CurrentCode) + "' AND STOKCODE = '" + EscapeSql(StockCode) + "'", true);
            DataTable dtC = dbt.Run_RunSQLQueryERP("select * from CARI00 WHERE KOD = '" + EscapeSql(CurrentCode) + "'", true);

            if (dts0GT.Rows.Count > 0)
                CurrentStockCode = dts0GT.Rows[0]["MSTOKCODE"].ToString().Trim();
            if (dtC.Rows.Count > 0)
                CurrentName = dtC.Rows[0]["AD"].ToString().Trim();

            // The first header is drawn only here, after CurrentStockCode and CurrentName are set,
            // because the header prints both.
            if (Language == "TR")
                HeaderTR();
            else if (Language == "ENG")
                HeaderENG();

            // Rows placed on the current page, from 0 to 16. It is shared by all codes and
            // operations, so pages fill continuously rather than restarting per code.
            int i = 0;

            // Lists the codes to print. Recipe inputs of type H get a sort key by prefix (H 01, DP
            // 02, DE 03, DF 04, DI 05, DK 06). The stock itself is added with 07, so it comes
            // after all of them. An input with any other prefix gets a NULL key.
            DataTable dt9 = dbt.Run_RunSQLQueryERP("SELECT CASE WHEN R.BOMREC_KAYNAKCODE LIKE 'H%' THEN '01' WHEN R.BOMREC_KAYNAKCODE LIKE 'DP%' THEN '02' WHEN R.BOMREC_KAYNAKCODE LIKE 'DE%' THEN '03' WHEN R.BOMREC_KAYNAKCODE LIKE 'DF%' THEN '04' WHEN R.BOMREC_KAYNAKCODE LIKE 'DI%' THEN '05' WHEN R.BOMREC_KAYNAKCODE LIKE 'DK%' THEN '06' END AS 'SIRANO', " +
                "R.BOMREC_KAYNAKCODE AS 'KOD' " +
                "FROM _RECETE R WHERE R.BOMREC_CODE = '" + EscapeSql(StockCode) + "' AND R.BOMREC_INPUTTYPE = 'H' " +
                "UNION ALL " +
                "SELECT '07' AS 'SIRANO', S0.KOD AS 'KOD' " +
                "FROM STOK00 S0 WHERE KOD = '" + EscapeSql(StockCode) + "' ORDER BY SIRANO, KOD; ", true);

            for (int x = 0; x < dt9.Rows.Count; x++)
            {
                DataTable dt4 = new DataTable();
                string Kod = dt9.Rows[x]["KOD"].ToString().Trim();

                // The STOK00 row of each code supplies GK_4, which is printed under H codes.
                DataTable dt_0 = dbt.Run_RunSQLQueryERP("select * from STOK00 WHERE KOD = '" + EscapeSql(Kod) + "'", true);
                string GK4 = dt_0.Rows[0]["GK_4"].ToString().Trim();

                // H codes get one synthetic operation '10' with a blank machine and sequence.
                // Other codes read their active primary-option operations from BOMU01T. For codes
                // starting with DK, three synthetic operations 70, 60 and 71 are appended with
                // placeholder SRNUM and SIRANO values and ordered by SRNUM together with the real
                // rows.
                if (Kod.StartsWith("H"))
                    dt4 = dbt.Run_RunSQLQueryERP("SELECT '10' AS 'BOMREC_OPERASYON','' AS 'BOMREC_KAYNAKCODE','' AS 'BOMREC_SIRANO'", true);
                else
                    dt4 = dbt.Run_RunSQLQueryERP("SELECT B01T.BOMREC_OPERASYON, B01T.BOMREC_KAYNAKCODE, B01T.SRNUM,BOMREC_SIRANO FROM BOMU01T B01T WHERE B01T.BOMREC_CODE = '" + EscapeSql(Kod) + "' AND B01T.BOMREC_INPUTTYPE = 'I' AND B01T.AKTIF_PASIF = '*' AND B01T.BOMREC_FO_OPTION_DEF = '1' " +
                    "UNION ALL " +
                    "SELECT '70' AS 'BOMREC_OPERASYON', '' AS 'BOMREC_KAYNAKCODE', 'XXXXX0' AS 'SRNUM', " +
                    "	 'XXXXX0' AS 'BOMREC_SIRANO' WHERE '" + EscapeSql(Kod) + "' LIKE 'DK%' " +
                    "UNION ALL " +
                    "SELECT '60' AS 'BOMREC_OPERASYON', '' AS 'BOMREC_KAYNAKCODE', 'XXXXX1' AS 'SRNUM', " +
                    "	 'XXXXX1' AS 'BOMREC_SIRANO' WHERE '" + EscapeSql(Kod) + "' LIKE 'DK%' " +
                    "UNION ALL " +
                    "SELECT '71' AS 'BOMREC_OPERASYON', '' AS 'BOMREC_KAYNAKCODE', 'XXXXX2' AS 'SRNUM', " +
                    "	 'XXXXX2' AS 'BOMREC_SIRANO' WHERE '" + EscapeSql(Kod) + "' LIKE 'DK%' " +
                    "ORDER BY SRNUM; ", true);

                for (int y = 0; y < dt4.Rows.Count; y++)
                {
                    // piece1 is the operation code, piece2 the machine or tool code, and srNumu
                    // the sequence that links alternative lines.
                    string piece1 = dt4.Rows[y]["BOMREC_OPERASYON"].ToString().Trim();
                    string piece2 = dt4.Rows[y]["BOMREC_KAYNAKCODE"].ToString().Trim();
                    string srNumu = dt4.Rows[y]["BOMREC_SIRANO"].ToString().Trim();

                    string Katsayi_Ad = "";
                    string Katsayi_KalipAd = "";
                    string RefText01 = "";
                    string RefText02 = "";
                    string RefText03 = "";

                    // Non-primary lines with the same sequence are alternative machines for this
                    // step. They are listed under piece2 on the operation's first row.
                    DataTable dtLN = dbt.Run_RunSQLQueryERP("SELECT B01T.BOMREC_OPERASYON, B01T.BOMREC_KAYNAKCODE, B01T.SRNUM,BOMREC_SIRANO FROM BOMU01T B01T WHERE B01T.BOMREC_CODE = '" + EscapeSql(Kod) + "' AND LTRIM(RTRIM(B01T.BOMREC_SIRANO)) = '" + EscapeSql(srNumu) + "' AND B01T.BOMREC_INPUTTYPE = 'I' AND B01T.AKTIF_PASIF = '*' AND B01T.BOMREC_FO_OPTION_DEF <> '1'", true);
                    // The operation master gives the process name and three texts for the last
                    // three columns. The tool master lookup fills Katsayi_KalipAd.
                    DataTable dt2 = dbt.Run_RunSQLQueryERP("select * from IMLT01 WHERE KOD = '" + EscapeSql(piece1) + "'", true);
                    DataTable dt3 = dbt.Run_RunSQLQueryERP("select * from IMLT00 WHERE KOD = '" + EscapeSql(piece2) + "'", true);

                    if (dt2.Rows.Count > 0)
                    {
                        Katsayi_Ad = dt2.Rows[0]["AD"].ToString().Trim();
                        RefText01 = dt2.Rows[0]["REFTEXT01"].ToString().Trim();
                        RefText02 = dt2.Rows[0]["REFTEXT02"].ToString().Trim();
                        RefText03 = dt2.Rows[0]["REFTEXT03"].ToString().Trim();
                    }
                    if (dt3.Rows.Count > 0)
                        Katsayi_KalipAd = dt3.Rows[0]["AD"].ToString().Trim();


                    // Characteristics defined for this code and operation come first. When there
                    // are none, generic rows are used instead: those with an empty material code
                    // whose document header has criterion OKOD equal to the operation. If both
                    // queries are empty, the operation prints nothing, not even its number.
                    DataTable dt5A = dbt.Run_RunSQLQueryERP("select * from QVAL10T WHERE MATERIALCODE = '" + EscapeSql(Kod) + "' AND B_OPERASYON = '" + EscapeSql(piece1) + "' order by SRNUM", true);
                    if(dt5A.Rows.Count == 0)
                        dt5A = dbt.Run_RunSQLQueryERP("select Q10T.* from QVAL10T Q10T LEFT JOIN QVAL10E Q10E ON Q10E.EVRAKNO = Q10T.EVRAKNO WHERE Q10T.MATERIALCODE = '' AND Q10E.KRITERCODE_1 = 'OKOD' AND Q10E.KRITERVALUE_1 = '" + EscapeSql(piece1) + "' AND Q10T.B_OPERASYON = '" + EscapeSql(piece1) + "' order by Q10T.SRNUM", true);

                    for (int z = 0; z < dt5A.Rows.Count; z++)
                    {
                        bool firstLine = false;

                        // The operation's identifying cells go only on its first characteristic
                        // row. Later rows of the same operation show only measurement data.
                        if (z == 0)
                            firstLine = true;

                        // Sixteen rows fill the body. Row i spans UstMargin+42+8i for 8 units, so
                        // row 1 starts on the heading line at UstMargin+50 and row 16 ends on the
                        // line at UstMargin+178. A seventeenth row starts a new page with its
                        // header, and firstLine is forced so the operation is named again at the
                        // top.
                        if (i == 16)
                        {
                            pe1.PageBreak();
                            if (Language == "TR")
                                HeaderTR();
                            else if (Language == "ENG")
                                HeaderENG();
                            i = 0;
                            firstLine = true;
                        }

                        // Style is reset on every row because each header call leaves the engine
                        // centred and bold.
                        pe1.SetAlign(VirtualPrintEngine.TextAlign.Left);
                        pe1.SetFont("Arial", 7);
                        pe1.SetBold(false);

                        // Incremented before drawing, so the first row on a page uses i = 1.
                        i++;
                        #region RAKAMLAR (Prosesler / Makineler / Analiz / Metotlar)
                        if (firstLine)
                        {
                            // Fills the operation code, process name, machine and product columns.
                            // For H codes, GK_4 sits 4 units lower in the product cell.
                            pe1.Write(UstMargin + 42 + i * 8, SolMargin + 1, 8, 8, piece1);
                            pe1.Write(UstMargin + 42 + i * 8, SolMargin + 11, 8, 22, Katsayi_Ad);
                            pe1.Write(UstMargin + 42 + i * 8, SolMargin + 35, 8, 18, piece2);
                            pe1.Write(UstMargin + 42 + i * 8, SolMargin + 55, 4, 24, Kod);
                            if (Kod.StartsWith("H"))
                                pe1.Write(UstMargin + 46 + i * 8, SolMargin + 55, 4, 24, GK4);

                            for (int a = 0; a < dtLN.Rows.Count; a++)
                            {
                                // Alternative a is placed (a+1)*4 below the row top. The first
                                // lands in the lower half of this row, and any further ones extend
                                // into the space of the following rows.
                                pe1.Write(UstMargin + 42 + i * 8 + (a + 1) * 4, SolMargin + 35, 8, 18, dtLN.Rows[a]["BOMREC_KAYNAKCODE"].ToString().Trim());
                            }
                        }
                        #endregion
                        // Measurement fields of this characteristic, each written 1 unit right of
                        // its column separator.
                        pe1.Write(UstMargin + 42 + i * 8, SolMargin + 81, 8, 12, dt5A.Rows[z]["REFTEXT02"].ToString().Trim());
                        pe1.Write(UstMargin + 42 + i * 8, SolMargin + 95, 8, 9, dt5A.Rows[z]["GK1"].ToString().Trim());
                        pe1.Write(UstMargin + 42 + i * 8, SolMargin + 106, 8, 46, dt5A.Rows[z]["REFTEXT01"].ToString().Trim());
                        pe1.Write(UstMargin + 42 + i * 8, SolMargin + 154, 8, 22, dt5A.Rows[z]["OLCME_NOTLARI"].ToString().Trim());
                        pe1.Write(UstMargin + 42 + i * 8, SolMargin + 178, 8, 12, dt5A.Rows[z]["KONTROL_METOD"].ToString().Trim());
                        pe1.Write(UstMargin + 42 + i * 8, SolMargin + 192, 8, 12, dt5A.Rows[z]["NUMUNE_FREKANS"].ToString().Trim());
                        // Operation-level texts are repeated on every characteristic row, in the
                        // last three columns.
                        pe1.Write(UstMargin + 42 + i * 8, SolMargin + 206, 8, 22, RefText01);
                        pe1.Write(UstMargin + 42 + i * 8, SolMargin + 230, 8, 17, RefText02);
                        pe1.Write(UstMargin + 42 + i * 8, SolMargin + 249, 8, 17, RefText03);

                        #region Alt Çizgiler
                        // Vertical separators 8 units tall for this row, at the same x positions
                        // as the heading. The body adds one at 80 across the full row.
                        pe1.Line(UstMargin + 42 + i * 8, SolMargin + 10, 8, 0);
                        pe1.Line(UstMargin + 42 + i * 8, SolMargin + 34, 8, 0);
                        pe1.Line(UstMargin + 42 + i * 8, SolMargin + 54, 8, 0);

                        pe1.Line(UstMargin + 42 + i * 8, SolMargin + 80, 8, 0);
                        pe1.Line(UstMargin + 42 + i * 8, SolMargin + 94, 8, 0);
                        pe1.Line(UstMargin + 42 + i * 8, SolMargin + 105, 8, 0);
                        pe1.Line(UstMargin + 42 + i * 8, SolMargin + 153, 8, 0);
                        pe1.Line(UstMargin + 42 + i * 8, SolMargin + 177, 8, 0);
                        pe1.Line(UstMargin + 42 + i * 8, SolMargin + 191, 8, 0);
                        pe1.Line(UstMargin + 42 + i * 8, SolMargin + 205, 8, 0);
                        pe1.Line(UstMargin + 42 + i * 8, SolMargin + 229, 8, 0);
                        pe1.Line(UstMargin + 42 + i * 8, SolMargin + 248, 8, 0);
                        pe1.Line(UstMargin + 42 + i * 8, SolMargin + 267, 8, 0);
                        #endregion
                        #region Dikey Çizgiler
                        // The bottom border under columns 0 to 80 is drawn only after an
                        // operation's last characteristic. The cells of those columns therefore
                        // read as one block per operation, while columns 80 to 267 get a border on
                        // every row.
                        if (z == dt5A.Rows.Count - 1)
                            pe1.Line(UstMargin + 50 + i * 8, SolMargin + 0, 0, 80);

                        pe1.Line(UstMargin + 50 + i * 8, SolMargin + 80, 0, 187);
                        #endregion
                    }
                }
            }

            // The stamps are written after all rows because the total page count is known only at
            // this point.
            pe1.SetFont("Arial", 9);
            pe1.GotoPage(0);
            for (int page = 1; page <= pe1.GetPageCount(); page++)
            {
                pe1.GotoPage(page);
                // Placed right of the page number label at x = 215; for example, the second of
                // three pages shows "2 / 3".
                pe1.WriteRTF(UstMargin + 11, SolMargin + 215, 6, 10, @"\ql \b " + page.ToString() + " / " + pe1.GetPageCount().ToString());
            }
            pe1.Preview(-1, -1, 800, 600, VirtualPrintEngine.PreviewWindowState.Normal);
        }

        /// <summary>
        /// Draws the frame, logo, title, header fields, column headings and footer in Turkish on
        /// the current page. Print calls it for the first page and after every page break.
        /// </summary>
        private void HeaderTR()
        {
            #region TABLES
            string REVTARIH = dtS0.Rows[0]["REVTARIH"].ToString().Trim();
            string REVNO = dtS0.Rows[0]["REVNO"].ToString().Trim();
            string TEDONAY = dtS0.Rows[0]["TEDONAY"].ToString().Trim();
            string SONDEGISIM = dtS0.Rows[0]["SONDEGISIM"].ToString().Trim();
            string DEGISIMNO = dtS0.Rows[0]["DEGISIMNO"].ToString().Trim();
            string PLANNO = dtS0.Rows[0]["PLANNO"].ToString().Trim();
            string TARIH = dtS0.Rows[0]["TARIH"].ToString().Trim();
            #endregion

            // Outer frame from UstMargin+10, 180 tall and 267 wide, so it ends at UstMargin+190,
            // just above the form code.
            pe1.Box(UstMargin + 10, SolMargin, 180, 267);

            // Three 4-unit tick boxes for the plan stage labels written beside them.
            pe1.Box(UstMargin + 11, SolMargin + 1, 4, 4);
            pe1.Box(UstMargin + 11, SolMargin + 26, 4, 4);
            pe1.Box(UstMargin + 11, SolMargin + 51, 4, 4);

            // Dividers at x = 85 and x = 190 split the band from UstMargin+10 to +40 into part
            // data, parties, and page/date blocks.
            pe1.Line(UstMargin + 10, SolMargin + 85, 30, 0);
            pe1.Line(UstMargin + 10, SolMargin + 190, 30, 0);

            // Column separators for the heading row, from UstMargin+40 to +50. The separator at 80
            // starts at +45 because only the lower half of the characteristics heading is split
            // into product and process.
            pe1.Line(UstMargin + 40, SolMargin + 10, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 34, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 54, 10, 0);
            pe1.Line(UstMargin + 45, SolMargin + 80, 5, 0);
            pe1.Line(UstMargin + 40, SolMargin + 94, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 105, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 153, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 177, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 191, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 205, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 229, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 248, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 267, 10, 0);

            // Splits the signature strip below the body into the prepared-by and approved-by
            // halves.
            pe1.Line(UstMargin + 178, SolMargin + 133, 12, 0);

            // Full-width lines at the top and bottom of the heading row and at the top of the
            // signature strip. The short line at +45 spans the characteristics heading from 54 to
            // 94.
            pe1.Line(UstMargin + 40, SolMargin + 0, 0, 267);
            pe1.Line(UstMargin + 45, SolMargin + 54, 0, 40);
            pe1.Line(UstMargin + 50, SolMargin + 0, 0, 267);
            pe1.Line(UstMargin + 178, SolMargin + 0, 0, 267);

            pe1.SetPenSize(0);
            // The logo path is the ERP application folder, then an underscore-prefixed folder
            // named from the company and period, then IMAGES\LOGO.jpg.
            string FilePath = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + DBTasks.ERPConnectionInformations.Period + @"\IMAGES\" + "LOGO.jpg";
            pe1.Picture(UstMargin - 0.5, SolMargin, 10, 35, FilePath);

            pe1.SetPenSize(0.3);
            pe1.SetFont("Arial", 23);
            pe1.SetBold(false);
            // Title centred across the full width, in the 10-unit band above the frame.
            pe1.WriteRTF(UstMargin + 0, SolMargin, 10, 267, @"\qc \b KONTROL PLANI");

            pe1.SetFont("Arial", 8);
            pe1.WriteRTF(UstMargin + 11, SolMargin + 6, 4, 22, @"\ql Prototip");
            pe1.WriteRTF(UstMargin + 11, SolMargin + 31, 4, 22, @"\ql Ön Seri");
            pe1.WriteRTF(UstMargin + 11, SolMargin + 56, 4, 22, @"\ql Seri İmalat");

            pe1.WriteRTF(UstMargin + 16, SolMargin + 1, 4, 25, @"\ql Kontrol Plan No");
            pe1.WriteRTF(UstMargin + 21, SolMargin + 1, 4, 25, @"\ql Parça Numarası");
            pe1.WriteRTF(UstMargin + 26, SolMargin + 1, 4, 25, @"\ql Son Değ.Seviyesi");
            pe1.WriteRTF(UstMargin + 26, SolMargin + 43, 4, 25, @"\ql Değişim No : ");
            pe1.WriteRTF(UstMargin + 31, SolMargin + 1, 4, 25, @"\ql Parça Adı");
            pe1.WriteRTF(UstMargin + 36, SolMargin + 1, 4, 25, @"\ql Tedarikçi Kodu");

            pe1.WriteRTF(UstMargin + 16, SolMargin + 23, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 21, SolMargin + 23, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 26, SolMargin + 23, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 31, SolMargin + 23, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 36, SolMargin + 23, 4, 4, " : ");

            // The third box, beside the series-production label, is always ticked.
            pe1.WriteRTF(UstMargin + 11.5, SolMargin + 51, 4, 4, @"\qc \b X");

            pe1.WriteRTF(UstMargin + 16, SolMargin + 26, 4, 45, @"\ql " + PLANNO);
            // The part number shows the customer's code found in Print; the normalised stock code
            // goes in the supplier code cell below.
            pe1.WriteRTF(UstMargin + 21, SolMargin + 26, 4, 45, @"\ql " + CurrentStockCode);
            pe1.WriteRTF(UstMargin + 26, SolMargin + 26, 4, 45, @"\ql " + SONDEGISIM);
            pe1.WriteRTF(UstMargin + 26, SolMargin + 65, 4, 45, @"\ql " + DEGISIMNO);
            pe1.WriteRTF(UstMargin + 31, SolMargin + 26, 4, 45, @"\ql " + dtS0.Rows[0]["AD"].ToString().Trim());
            pe1.WriteRTF(UstMargin + 36, SolMargin + 26, 4, 45, @"\ql " + StockCode);

            pe1.WriteRTF(UstMargin + 11, SolMargin + 86, 4, 30, @"\ql Tedarikçi");
            pe1.WriteRTF(UstMargin + 16, SolMargin + 86, 4, 30, @"\ql Müşteri");
            pe1.WriteRTF(UstMargin + 21, SolMargin + 86, 4, 30, @"\ql Sorumlu");
            pe1.WriteRTF(UstMargin + 26, SolMargin + 86, 4, 30, @"\ql Ekip");
            pe1.WriteRTF(UstMargin + 31, SolMargin + 86, 4, 30, @"\ql Ted.Onayı Tarihi");

            pe1.WriteRTF(UstMargin + 11, SolMargin + 110, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 16, SolMargin + 110, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 21, SolMargin + 110, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 26, SolMargin + 110, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 31, SolMargin + 110, 4, 4, " : ");

            // The approval date cell shows the revision date. When that is blank, it shows TARIH
            // with every '/' replaced by '.', so "a/b/c" becomes "a.b.c".
            if (!String.IsNullOrWhiteSpace(REVTARIH))
                pe1.WriteRTF(UstMargin + 31, SolMargin + 115, 4, 30, REVTARIH);
            else
                pe1.WriteRTF(UstMargin + 31, SolMargin + 115, 4, 30, TARIH.Replace("/", "."));

            pe1.WriteRTF(UstMargin + 11, SolMargin + 115, 4, 75, @"\ql ÖRNEK PLASTİK");
            pe1.WriteRTF(UstMargin + 16, SolMargin + 115, 4, 75, @"\ql " + CurrentName);
            pe1.WriteRTF(UstMargin + 21, SolMargin + 115, 6, 75, @"\ql Ayşe YILMAZ / Kalite Sorumlusu / 555-0000000");
            pe1.SetFont("Arial", 7);
            pe1.WriteRTF(UstMargin + 26, SolMargin + 115, 6, 75, @"\ql Zeynep DEMİR / Ayşe YILMAZ / Fatma KAYA / Ahmet ŞAHİN");
            pe1.SetFont("Arial", 8);
            pe1.WriteRTF(UstMargin + 31, SolMargin + 115, 4, 75, @"\ql " + TEDONAY);

            pe1.WriteRTF(UstMargin + 11, SolMargin + 191, 4, 35, @"\ql Sayfa No");
            pe1.WriteRTF(UstMargin + 16, SolMargin + 191, 4, 35, @"\ql Tarih");
            pe1.WriteRTF(UstMargin + 21, SolMargin + 191, 4, 35, @"\ql Rev.No / Tarih");
            pe1.WriteRTF(UstMargin + 11, SolMargin + 210, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 16, SolMargin + 210, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 21, SolMargin + 210, 4, 4, " : ");

            // The date cell uses TARIH, dotted the same way. The page number cell at the same x is
            // filled by Print once all pages exist.
            pe1.WriteRTF(UstMargin + 16, SolMargin + 215, 6, 30, @"\ql " + TARIH.Replace("/", "."));
            // With no revision data this prints just " / ".
            pe1.WriteRTF(UstMargin + 21, SolMargin + 215, 6, 30, @"\ql " + REVNO + " / " + REVTARIH);

            // Headings are centred in their column boxes. Offsets from 41 to 46 move labels down
            // within the row, and the two sub-headings sit below the split at +45.
            pe1.SetAlign(VirtualPrintEngine.TextAlign.Center);
            pe1.SetBold(true);
            pe1.SetFont("Arial", 7);
            pe1.Write(UstMargin + 42, SolMargin, 10, 10, "Proses No");
            pe1.Write(UstMargin + 43, SolMargin + 10, 10, 24, "Proses Adı");
            pe1.Write(UstMargin + 42, SolMargin + 34, 10, 20, "Makine Kalıp Aparat");
            pe1.Write(UstMargin + 41, SolMargin + 54, 10, 40, "Karakteristikler");
            pe1.Write(UstMargin + 46, SolMargin + 54, 10, 26, "Ürün");
            pe1.Write(UstMargin + 46, SolMargin + 80, 10, 14, "Proses");
            pe1.Write(UstMargin + 42, SolMargin + 94, 10, 11, "Karakter Sınıf");
            pe1.Write(UstMargin + 43, SolMargin + 105, 10, 48, "Proses Spesifikasyonu Toleransları");
            pe1.Write(UstMargin + 42, SolMargin + 153, 10, 24, "Değerlendirme Ölçme Teknikleri");
            pe1.Write(UstMargin + 42, SolMargin + 177, 10, 14, "Numune Büyüklüğü");
            pe1.Write(UstMargin + 42, SolMargin + 191, 10, 14, "Numune Frekansı");
            pe1.Write(UstMargin + 43, SolMargin + 205, 10, 24, "Kontrol Metodu");
            pe1.Write(UstMargin + 43, SolMargin + 229, 10, 19, "Sorumlu");
            pe1.Write(UstMargin + 43, SolMargin + 248, 10, 19, "Reaksiyon Planı");

            pe1.SetFont("Arial", 10);
            // Signature labels in the strip between UstMargin+178 and the frame bottom, one on
            // each side of the divider at 133.
            pe1.WriteRTF(UstMargin + 182, SolMargin + 1, 10, 130, @"\ql \b Hazırlayan : \b0 Kalite Sorumlusu");
            pe1.WriteRTF(UstMargin + 182, SolMargin + 134, 10, 130, @"\ql \b Onaylayan : \b0 Kalite Müdürü");

            pe1.SetFont("Arial", 8);
            // Form code, right-aligned under the frame.
            pe1.WriteRTF(UstMargin + 191, SolMargin, 4, 267, @"\qr 4/FRM.015");
        }

        /// <summary>
        /// Same layout as HeaderTR with English labels. It has no label before the change number
        /// value, prints today's date as dd.MM.yyyy instead of TARIH in the date cell, and ends
        /// with a different form code.
        /// </summary>
        private void HeaderENG()
        {
            #region TABLES
            string REVTARIH = dtS0.Rows[0]["REVTARIH"].ToString().Trim();
            string REVNO = dtS0.Rows[0]["REVNO"].ToString().Trim();
            string TEDONAY = dtS0.Rows[0]["TEDONAY"].ToString().Trim();
            string SONDEGISIM = dtS0.Rows[0]["SONDEGISIM"].ToString().Trim();
            string DEGISIMNO = dtS0.Rows[0]["DEGISIMNO"].ToString().Trim();
            string PLANNO = dtS0.Rows[0]["PLANNO"].ToString().Trim();
            string TARIH = dtS0.Rows[0]["TARIH"].ToString().Trim();
            #endregion

            pe1.Box(UstMargin + 10, SolMargin, 180, 267);

            pe1.Box(UstMargin + 11, SolMargin + 1, 4, 4);
            pe1.Box(UstMargin + 11, SolMargin + 26, 4, 4);
            pe1.Box(UstMargin + 11, SolMargin + 51, 4, 4);

            pe1.Line(UstMargin + 10, SolMargin + 85, 30, 0);
            pe1.Line(UstMargin + 10, SolMargin + 190, 30, 0);

            pe1.Line(UstMargin + 40, SolMargin + 10, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 34, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 54, 10, 0);
            pe1.Line(UstMargin + 45, SolMargin + 80, 5, 0);
            pe1.Line(UstMargin + 40, SolMargin + 94, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 105, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 153, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 177, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 191, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 205, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 229, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 248, 10, 0);
            pe1.Line(UstMargin + 40, SolMargin + 267, 10, 0);

            pe1.Line(UstMargin + 178, SolMargin + 133, 12, 0);

            pe1.Line(UstMargin + 40, SolMargin + 0, 0, 267);
            pe1.Line(UstMargin + 45, SolMargin + 54, 0, 40);
            pe1.Line(UstMargin + 50, SolMargin + 0, 0, 267);
            pe1.Line(UstMargin + 178, SolMargin + 0, 0, 267);

            pe1.SetPenSize(0);
            string FilePath = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + DBTasks.ERPConnectionInformations.Period + @"\IMAGES\" + "LOGO.jpg";
            pe1.Picture(UstMargin - 0.5, SolMargin, 10, 35, FilePath);

            pe1.SetPenSize(0.3);
            pe1.SetFont("Arial", 23);
            pe1.SetBold(false);
            pe1.WriteRTF(UstMargin + 0, SolMargin, 10, 267, @"\qc \b CONTROL PLAN");

            pe1.SetFont("Arial", 8);
            pe1.WriteRTF(UstMargin + 11, SolMargin + 6, 4, 22, @"\ql Prototype");
            pe1.WriteRTF(UstMargin + 11, SolMargin + 31, 4, 22, @"\ql Pre-Series");
            pe1.WriteRTF(UstMargin + 11, SolMargin + 56, 4, 22, @"\ql Mass Production");

            pe1.WriteRTF(UstMargin + 16, SolMargin + 1, 4, 25, @"\ql Control Plan No");
            pe1.WriteRTF(UstMargin + 21, SolMargin + 1, 4, 25, @"\ql Part Number");
            pe1.WriteRTF(UstMargin + 26, SolMargin + 1, 4, 25, @"\ql Last Evl.Level");
            pe1.WriteRTF(UstMargin + 31, SolMargin + 1, 4, 25, @"\ql Part Name");
            pe1.WriteRTF(UstMargin + 36, SolMargin + 1, 4, 25, @"\ql Supplier Code");

            pe1.WriteRTF(UstMargin + 16, SolMargin + 23, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 21, SolMargin + 23, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 26, SolMargin + 23, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 31, SolMargin + 23, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 36, SolMargin + 23, 4, 4, " : ");

            // As in HeaderTR, the third stage box is always ticked.
            pe1.WriteRTF(UstMargin + 11.5, SolMargin + 51, 4, 4, @"\qc \b X");

            pe1.WriteRTF(UstMargin + 16, SolMargin + 26, 4, 45, @"\ql " + PLANNO);
            pe1.WriteRTF(UstMargin + 21, SolMargin + 26, 4, 45, @"\ql " + CurrentStockCode);
            pe1.WriteRTF(UstMargin + 26, SolMargin + 26, 4, 45, @"\ql " + SONDEGISIM);
            pe1.WriteRTF(UstMargin + 26, SolMargin + 65, 4, 45, @"\ql " + DEGISIMNO);
            pe1.WriteRTF(UstMargin + 31, SolMargin + 26, 4, 45, @"\ql " + dtS0.Rows[0]["AD"].ToString().Trim());
            pe1.WriteRTF(UstMargin + 36, SolMargin + 26, 4, 45, @"\ql " + StockCode);

            pe1.WriteRTF(UstMargin + 11, SolMargin + 86, 4, 30, @"\ql Supplier");
            pe1.WriteRTF(UstMargin + 16, SolMargin + 86, 4, 30, @"\ql Customer");
            pe1.WriteRTF(UstMargin + 21, SolMargin + 86, 4, 30, @"\ql Responsible");
            pe1.WriteRTF(UstMargin + 26, SolMargin + 86, 4, 30, @"\ql Team");
            pe1.WriteRTF(UstMargin + 31, SolMargin + 86, 4, 30, @"\ql Supp. Approval Date");

            pe1.WriteRTF(UstMargin + 11, SolMargin + 110, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 16, SolMargin + 110, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 21, SolMargin + 110, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 26, SolMargin + 110, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 31, SolMargin + 110, 4, 4, " : ");

            // Same fallback as in HeaderTR: the revision date, or TARIH with '/' turned into '.'.
            if (!String.IsNullOrWhiteSpace(REVTARIH))
                pe1.WriteRTF(UstMargin + 31, SolMargin + 115, 4, 30, REVTARIH);
            else
                pe1.WriteRTF(UstMargin + 31, SolMargin + 115, 4, 30, TARIH.Replace("/", "."));

            pe1.WriteRTF(UstMargin + 11, SolMargin + 115, 4, 75, @"\ql ÖRNEK PLASTİK");
            pe1.WriteRTF(UstMargin + 16, SolMargin + 115, 4, 75, @"\ql " + CurrentName);
            pe1.WriteRTF(UstMargin + 21, SolMargin + 115, 6, 75, @"\ql Ayşe YILMAZ / Kalite Sorumlusu / 555-0000000");
            pe1.SetFont("Arial", 7);
            pe1.WriteRTF(UstMargin + 26, SolMargin + 115, 6, 75, @"\ql Zeynep DEMİR / Ayşe YILMAZ / Fatma KAYA / Ahmet ŞAHİN");
            pe1.SetFont("Arial", 8);
            pe1.WriteRTF(UstMargin + 31, SolMargin + 115, 4, 75, @"\ql " + TEDONAY);

            pe1.WriteRTF(UstMargin + 11, SolMargin + 191, 4, 35, @"\ql Page No");
            pe1.WriteRTF(UstMargin + 16, SolMargin + 191, 4, 35, @"\ql Date");
            pe1.WriteRTF(UstMargin + 21, SolMargin + 191, 4, 35, @"\ql Rev.No / Date");
            pe1.WriteRTF(UstMargin + 11, SolMargin + 210, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 16, SolMargin + 210, 4, 4, " : ");
            pe1.WriteRTF(UstMargin + 21, SolMargin + 210, 4, 4, " : ");

            // Unlike HeaderTR, this cell shows the current date and not the stored TARIH.
            pe1.WriteRTF(UstMargin + 16, SolMargin + 215, 6, 30, @"\ql " + DateTime.Now.ToString("dd.MM.yyyy"));
            pe1.WriteRTF(UstMargin + 21, SolMargin + 215, 6, 30, @"\ql " + REVNO + " / " + REVTARIH);

            pe1.SetAlign(VirtualPrintEngine.TextAlign.Center);
            pe1.SetBold(true);
            pe1.SetFont("Arial", 7);
            pe1.Write(UstMargin + 42, SolMargin, 10, 10, "Process No");
            pe1.Write(UstMargin + 43, SolMargin + 10, 10, 24, "Process Name");
            pe1.Write(UstMargin + 42, SolMargin + 34, 10, 20, "Machine, Mould, Device");
            pe1.Write(UstMargin + 41, SolMargin + 54, 10, 40, "Stuff");
            pe1.Write(UstMargin + 46, SolMargin + 54, 10, 26, "Product");
            pe1.Write(UstMargin + 46, SolMargin + 80, 10, 14, "Process");
            // Starts at +40, the top of the heading row, which leaves room for the longer label.
            pe1.Write(UstMargin + 40, SolMargin + 94, 10, 11, "Special Charac. Category");
            pe1.Write(UstMargin + 43, SolMargin + 105, 10, 48, "Process Specification Tolerance");
            pe1.Write(UstMargin + 41, SolMargin + 153, 10, 24, "Evaluation Measurement Techniques");
            pe1.Write(UstMargin + 42, SolMargin + 177, 10, 14, "Sample Size");
            pe1.Write(UstMargin + 42, SolMargin + 191, 10, 14, "Sample Frequency");
            pe1.Write(UstMargin + 43, SolMargin + 205, 10, 24, "Control Method");
            pe1.Write(UstMargin + 43, SolMargin + 229, 10, 19, "Responsible");
            pe1.Write(UstMargin + 42, SolMargin + 248, 10, 19, "Reaction Scheme");

            pe1.SetFont("Arial", 10);
            pe1.WriteRTF(UstMargin + 182, SolMargin + 1, 10, 130, @"\ql \b Prapared By : \b0 Quality Responsible");
            pe1.WriteRTF(UstMargin + 182, SolMargin + 134, 10, 130, @"\ql \b Approved By : \b0 Quality Manager");

            pe1.SetFont("Arial", 8);
            pe1.WriteRTF(UstMargin + 191, SolMargin, 4, 267, @"\qr 3/FRM.015");
        }

        /// <summary>
        /// Doubles each single quote, so "a'b" becomes "a''b" and stays inside the quoted literal
        /// it is spliced into; null becomes an empty string. Every value concatenated into this
        /// class's queries passes through it.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
    }
}
