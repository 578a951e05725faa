/*
 * Fills two DevExpress grids on the work-order planning form for a given stock code.
 * LoadProductions runs one inline SQL query through dbt. That query returns the latest ten
 * production reports that have an end time for a stock and operation, with quantities, times and
 * ratios derived in SQL. LoadSalesOrders fetches a DataSet through dbt.Sales_IXRARIA_SalesOrders
 * and shows its first table. Both follow the same order: detach the old data and clear columns,
 * bind the new data, let uf.PrepareGrid run, then set footer, header appearance and numeric
 * formats. The two methods share no state besides the form's helpers and can be called in either
 * order.
 */
#region Kütüphaneler

using Pelroto.Classes;
using System;
using System.Data;
using System.Drawing;

#endregion

namespace Pelroto.Forms.Sections.Planning.FormsDIZAYN_Planning
{
    public partial class DIZAYN_PlanningSaveWorkorder : CustomXtraForm
    {
        #region Şablon Seçimi - Load

        /// <summary>
        /// Binds the production grid to at most ten SFDC32E report rows for the exact stock code
        /// and operation, ordered by start date and then start time, newest first. Only rows whose
        /// RECTIME2 is not empty are taken. Both arguments may be null: they become empty strings.
        /// Any single quote is doubled before being placed inside the SQL literals, so a code such
        /// as AB'1 is sent as 'AB''1'. Every column alias in the query is looked up again by name
        /// in the formatting block below, so renaming an alias means renaming it there too.
        /// </summary>
        private void LoadProductions(string Stock, string Operation)
        {
            // Detaching the source before clearing the view's columns makes the grid build its
            // columns from the new query result instead of keeping those of an earlier call.
            gcDIZAYN_PlanningSaveWorkorder_Productions.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_Productions.Columns.Clear();

            // The inner query yields one row per SFDC32E report, with names from LEFT JOINs, so an
            // unmatched stock, machine, operation, product tree or department only leaves names
            // null. Correlated subqueries add: the first operator by SRNUM; fire quantity summed
            // from SFDC20S; stop time summed from SFDC32D (both 0 when absent); the first BOMU01T
            // mould code starting with '152' from the bill whose AKTIF_PASIF is '*'; and the first
            // non-empty STOK83T REFTEXT01, which the outer query prefers over the record's own
            // REFTEXT01. The outer query trims text, maps empty date or time strings to NULL
            // before converting them, and adds the operator name from PERS00.
            gcDIZAYN_PlanningSaveWorkorder_Productions.DataSource = dbt.Run_RunSQLQueryERP("SELECT TOP 10 " +
                                                                                                "LTRIM(RTRIM(ISNULL(T.EVRAKNO, ''))) AS 'Çalışma Bildirimi No', " +
                                                                                                "CONVERT(DATE, T.TARIH) AS 'Tarih', " +
                                                                                                "LTRIM(RTRIM(ISNULL(T.MPSNO, ''))) AS 'MPS No', " +
                                                                                                "LTRIM(RTRIM(ISNULL(T.VARDIYA, ''))) AS 'Vardiya', " +
                                                                                                "LTRIM(RTRIM(ISNULL(T.KOD, ''))) AS 'Stok Kodu', " +
                                                                                                "LTRIM(RTRIM(ISNULL(T.AD, ''))) AS 'Stok Adı', " +
                                                                                                "LTRIM(RTRIM(ISNULL(T.TEZGAHKOD, ''))) AS 'Tezgah Kodu', " +
                                                                                                "LTRIM(RTRIM(ISNULL(T.TEZGAHAD, ''))) AS 'Tezgah Adı', " +
                                                                                                "LTRIM(RTRIM(ISNULL(T.OPERASYONKOD, ''))) AS 'Operasyon Kodu', " +
                                                                                                "LTRIM(RTRIM(ISNULL(T.OPERASYONAD, ''))) AS 'Operasyon Adı', " +
                                                                                                "LTRIM(RTRIM(ISNULL(T.KALIPKODU, ''))) AS 'Kalıp Kodu', " +
                                                                                                "LTRIM(RTRIM(ISNULL(T.NOTLAR, ''))) AS 'Not', " +
                                                                                                "CASE WHEN T.BASTARIH <> '' THEN CONVERT(DATE, T.BASTARIH) ELSE NULL END AS 'Başlangıç Tarihi', " +
                                                                                                "CASE WHEN T.BASSAAT <> '' THEN CONVERT(TIME(0), T.BASSAAT) ELSE NULL END AS 'Başlangıç Saati', " +
                                                                                                "CASE WHEN T.BITTARIH <> '' THEN CONVERT(DATE, T.BITTARIH) ELSE NULL END AS 'Bitiş Tarihi', " +
                                                                                                "CASE WHEN T.BITSAAT <> '' THEN CONVERT(TIME(0), T.BITSAAT) ELSE NULL END AS 'Bitiş Saati', " +
                                                                                                "ISNULL(T.SF_MIKTAR / NULLIF(T.GOZSAYISI, 0), 0) AS 'Baskı Adedi', " +
                                                                                                "ISNULL(T.SF_MIKTAR, 0) AS 'Toplam Üretilen Miktar', " +
                                                                                                "ISNULL(T.SF_MIKTAR, 0) - ISNULL(T.FIREMIKTAR, 0) AS 'Net Üretilen Miktar', " +
                                                                                                "ISNULL(T.KUTUICIMIKTAR ,0) AS 'Kutu İçi Miktar', " +
                                                                                                "CEILING(T.SF_MIKTAR / NULLIF(T.KUTUICIMIKTAR, 0)) AS 'Kutu Adedi', " +
                                                                                                "ISNULL(T.FIREMIKTAR, 0) AS 'Fire Miktarı', " +
                                                                                                "ROUND(ISNULL(T.FIYAT, 0), 2) AS 'Ortalama Birim Fiyat (TL)', " +
                                                                                                "ROUND(ISNULL(T.FIYAT, 0) * T.FIREMIKTAR, 2) AS 'Fire Tutarı (TL)', " +
                                                                                                "ISNULL(T.PLANLANANMIKTAR, 0) AS 'Planlanan Miktar', " +
                                                                                                "ISNULL(T.SF_MIKTAR / NULLIF(T.PLANLANANMIKTAR, 0), 0) * 100 AS 'Hedef (%)', " +
                                                                                                "LTRIM(RTRIM(ISNULL(T.BIRIM, ''))) AS 'Birim', " +
                                                                                                "ISNULL(T.SURE, 0) * 60 AS 'Toplam Süre (Dakika)', " +
                                                                                                "ISNULL(T.DURUSSURE, 0) * 60 AS 'Toplam Duruş Süresi (Dakika)', " +
                                                                                                "ISNULL(T.VDURUSSURE, 0) * 60 AS 'Verimliliği Etkileyen Duruş Süresi (Dakika)', " +
                                                                                                "ISNULL(T.KDURUSSURE, 0) * 60 AS 'Kapasiteyi Etkileyen Duruş Süresi (Dakika)', " +
                                                                                                "(T.SURE - T.DURUSSURE) * 60 AS 'Üretim Süresi (Dakika)', " +
                                                                                                "LTRIM(RTRIM(ISNULL(T.DEPARTMANKOD, ''))) AS 'Departman Kodu', " +
                                                                                                "LTRIM(RTRIM(ISNULL(T.DEPARTMANAD, ''))) AS 'Departman Adı', " +
                                                                                                "LTRIM(RTRIM(ISNULL(T.UANO, ''))) AS 'Ürün Ağacı No', " +
                                                                                                "LTRIM(RTRIM(ISNULL(T.OPERATORKOD, ''))) AS 'Operatör Kodu', " +
                                                                                                "LTRIM(RTRIM(ISNULL(P0.AD, ''))) AS 'Operatör Adı', " +
                                                                                                "ISNULL(T.PLANLANANBIRIMSURE, 0) AS 'Planlanan Birim Süre (Saniye)', " +
                                                                                                "ISNULL((T.SURE - T.DURUSSURE) * 3600 / NULLIF(T.SF_MIKTAR, 0) * T.GOZSAYISI, 0) AS 'Gerçekleşen Birim Süre (Saniye)', " +
                                                                                                "ISNULL((T.SURE - T.VDURUSSURE) / NULLIF(T.SURE, 0), 0) * 100 AS 'Verimlilik (%)', " +
                                                                                                "ISNULL((T.SURE - T.VDURUSSURE - T.KDURUSSURE) / NULLIF(T.SURE, 0), 0) * 100 AS 'Kapasite (%)', " +
                                                                                                "ISNULL((T.FIREMIKTAR / NULLIF((T.SF_MIKTAR), 0)), 0) * 100 AS 'Kalitesizlik (%)', " +
                                                                                                "LTRIM(RTRIM(CASE WHEN ALTCBNO IS NOT NULL THEN ALTCBNO ELSE T.REFTEXT01 END)) AS 'Alt Çalışma Bildirimi No' " +
                                                                                            "FROM " +
                                                                                                "(" +
                                                                                                    "SELECT " +
                                                                                                        "S32E.EVRAKNO, " +
                                                                                                        "S32E.TARIH, " +
                                                                                                        "S32E.MPSNO AS 'MPSNO', " +
                                                                                                        "S32E.STOK_CODE AS 'KOD', " +
                                                                                                        "S0.AD AS 'AD', " +
                                                                                                        "S32E.X_T_ISMERKEZI AS 'TEZGAHKOD', " +
                                                                                                        "I00.AD AS 'TEZGAHAD', " +
                                                                                                        "S32E.OPERASYON AS 'OPERASYONKOD', " +
                                                                                                        "I01.AD AS 'OPERASYONAD', " +
                                                                                                        "S32E.NOTES AS 'NOTLAR', " +
                                                                                                        "S32E.RECTARIH1 AS 'BASTARIH', " +
                                                                                                        "S32E.RECTIME1 AS 'BASSAAT', " +
                                                                                                        "S32E.RECTARIH2 AS 'BITTARIH', " +
                                                                                                        "S32E.RECTIME2 AS 'BITSAAT', " +
                                                                                                        "S32E.SF_MIKTAR, " +
                                                                                                        "S32E.SURE, " +
                                                                                                        "I00.GK_6 AS 'DEPARTMANKOD', " +
                                                                                                        "G.AD AS 'DEPARTMANAD', " +
                                                                                                        "S32E.VARDIYA, " +
                                                                                                        "S0.IUNIT AS 'BIRIM', " +
                                                                                                        "B01E.EVRAKNO AS 'UANO', " +
                                                                                                        "(" +
                                                                                                            "SELECT TOP 1 " +
                                                                                                                "B01T.KALIPKODU " +
                                                                                                            "FROM " +
                                                                                                                "BOMU01T B01T " +
                                                                                                            "WHERE " +
                                                                                                                "B01T.EVRAKNO = B01E.EVRAKNO AND " +
                                                                                                                "B01T.KALIPKODU <> '' and " +
                                                                                                                "B01T.KALIPKODU LIKE '152%'" +
                                                                                                        ") AS 'KALIPKODU', " +
                                                                                                        "ISNULL(" +
                                                                                                        "(" +
                                                                                                            "SELECT TOP 1 " +
                                                                                                                "S32O.OPERATOR " +
                                                                                                            "FROM " +
                                                                                                                "SFDC32O S32O " +
                                                                                                            "WHERE " +
                                                                                                                "S32O.EVRAKNO = S32E.EVRAKNO " +
                                                                                                            "ORDER BY " +
                                                                                                                "SRNUM" +
                                                                                                        "), " +
                                                                                                        "''" +
                                                                                                        ") AS 'OPERATORKOD', " +
                                                                                                        "ISNULL(" +
                                                                                                        "(" +
                                                                                                            "SELECT SUM(S20S.SF_MIKTAR) FROM " +
                                                                                                                "SFDC20S S20S " +
                                                                                                            "WHERE " +
                                                                                                                "S20S.EVRAKNO = S32E.EVRAKNO" +
                                                                                                        "), " +
                                                                                                        "0" +
                                                                                                        ") AS 'FIREMIKTAR', " +
                                                                                                        "(" +
                                                                                                            "SELECT AVG(FIYAT) " +
                                                                                                            "FROM " +
                                                                                                            "(" +
                                                                                                                "SELECT " +
                                                                                                                    "CASE WHEN S48T.PRICEUNIT = 'TL' " +
                                                                                                                    "THEN S48T.PRICE ELSE S48T.PRICE *" +
                                                                                                                    "(" +
                                                                                                                        "SELECT TOP 1 EX.KURS_1 " +
                                                                                                                        "FROM EXCRATT EX " +
                                                                                                                        "WHERE EX.EVRAKNOTARIH <= S32E.TARIH AND " +
                                                                                                                        "EX.CODEFROM = S48T.PRICEUNIT ORDER BY EVRAKNOTARIH DESC" +
                                                                                                                    ") END AS 'FIYAT' " +
                                                                                                                "FROM STOK48T S48T " +
                                                                                                                "WHERE KOD = S32E.STOK_CODE AND " +
                                                                                                                "S32E.TARIH BETWEEN S48T.KRI_TARIH_1 AND CASE WHEN S48T.KRI_TARIH_2 <> '' THEN S48T.KRI_TARIH_2 ELSE 'ZZZ' END " +
                                                                                                            ") T" +
                                                                                                        ") AS 'FIYAT', " +
                                                                                                        "ISNULL(" +
                                                                                                        "(" +
                                                                                                            "SELECT SUM(S20S.SF_MIKTAR) FROM " +
                                                                                                                "SFDC20S S20S " +
                                                                                                            "WHERE " +
                                                                                                                "S20S.EVRAKNO = S32E.EVRAKNO" +
                                                                                                        "), " +
                                                                                                        "0" +
                                                                                                        ") AS 'FIRETUTAR', " +
                                                                                                        "ISNULL(" +
                                                                                                        "(" +
                                                                                                            "SELECT SUM(S32D.SURE) FROM " +
                                                                                                                "SFDC32D S32D " +
                                                                                                            "WHERE " +
                                                                                                                "S32D.EVRAKNO = S32E.EVRAKNO" +
                                                                                                        "), " +
                                                                                                        "0" +
                                                                                                        ") AS 'DURUSSURE', " +
                                                                                                        "S32E.NREF01 AS 'GOZSAYISI', " +
                                                                                                        "S32E.NREF02 AS 'PLANLANANBIRIMSURE', " +
                                                                                                        "S32E.NREF03 AS 'PLANLANANYUKLEMESURE', " +
                                                                                                        "S32E.NREF04 AS 'PLANALANANPISMESURE', " +
                                                                                                        "S32E.NREF05 AS 'PLANLANANMIKTAR', " +
                                                                                                        "S32E.NREF06 AS 'VDURUSSURE', " +
                                                                                                        "S32E.NREF07 AS 'KDURUSSURE', " +
                                                                                                        "S32E.NREF09 AS 'KUTUICIMIKTAR', " +
                                                                                                        "S32E.REFTEXT01, " +
                                                                                                        "(" +
                                                                                                            "SELECT TOP 1 REFTEXT01 AS 'ALTCBNO' " +
                                                                                                            "FROM STOK83T S83T " +
                                                                                                            "WHERE LTRIM(RTRIM(S83T.EVRAKNO)) = LTRIM(RTRIM(S32E.EVRAKNO)) AND REFTEXT01 <> '' " +
                                                                                                        ") AS 'ALTCBNO' " +
                                                                                                    "FROM " +
                                                                                                        "SFDC32E S32E " +
                                                                                                    "LEFT JOIN " +
                                                                                                        "STOK00 S0 ON S0.KOD = S32E.STOK_CODE " +
                                                                                                    "LEFT JOIN " +
                                                                                                        "IMLT00 I00 ON I00.KOD = S32E.X_T_ISMERKEZI " +
                                                                                                    "LEFT JOIN " +
                                                                                                        "IMLT01 I01 ON I01.KOD = S32E.OPERASYON " +
                                                                                                    "LEFT JOIN " +
                                                                                                        "BOMU01E B01E ON B01E.MAMULCODE = S32E.STOK_CODE AND B01E.AKTIF_PASIF = '*' " +
                                                                                                    "LEFT JOIN " +
                                                                                                        "GECOUST G ON G.EVRAKNO = 'I00GK6' AND G.KOD = I00.GK_6 " +
                                                                                                    "WHERE " +
                                                                                                        "S32E.RECTIME2 <> '' AND " +
                                                                                                        "S32E.STOK_CODE = '" + (Stock ?? "").Replace("'", "''") + "' AND " +
                                                                                                        "S32E.OPERASYON = '" + (Operation ?? "").Replace("'", "''") + "' " +
                                                                                                ") T " +
                                                                                            "LEFT JOIN " +
                                                                                                "PERS00 P0 ON P0.KOD = T.OPERATORKOD " +
                                                                                            "ORDER BY " +
                                                                                                "T.BASTARIH DESC, T.BASSAAT DESC"
                                                                                            , true);

            // Called after binding, so the generated columns already exist when it runs; the
            // current user is passed along with the grid control.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PlanningSaveWorkorder_Productions);

            // The footer row hosts the Sum totals registered further down; without it those
            // summaries are not shown.
            gvDIZAYN_PlanningSaveWorkorder_Productions.OptionsView.ShowFooter = true;

            // Two header font assignments run in sequence and the second replaces the first, so
            // headers end up in 9 pt bold Tahoma.
            gvDIZAYN_PlanningSaveWorkorder_Productions.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
            gvDIZAYN_PlanningSaveWorkorder_Productions.Appearance.HeaderPanel.Font = new Font("Tahoma", 9, FontStyle.Bold);
            // A 40-pixel header row leaves room for the long captions such as the stop-time
            // columns.
            gvDIZAYN_PlanningSaveWorkorder_Productions.ColumnPanelRowHeight = 40;

            // Columns exist only if binding produced any. When they do, every alias named below
            // must be present: a name lookup that finds no column returns null, and reading its
            // FieldName would then throw.
            if (gvDIZAYN_PlanningSaveWorkorder_Productions.Columns.Count > 0)
            {
                // Baskı Adedi is SF_MIKTAR divided by GOZSAYISI, so 1200 produced with GOZSAYISI 4
                // gives 300. NULLIF turns a zero divisor into NULL, so the division yields NULL
                // instead of raising a divide-by-zero error, and ISNULL then shows 0. The same
                // pair guards most ratios in the query.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Baskı Adedi"].FieldName, "{0:n0}");

                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Toplam Üretilen Miktar"].FieldName, "{0:n2}");
                // Net Üretilen Miktar subtracts the summed fire quantity from SF_MIKTAR, for
                // example 1200 - 30 = 1170. Both sides are wrapped in ISNULL, so a missing value
                // counts as 0 rather than blanking the cell.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Net Üretilen Miktar"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Kutu İçi Miktar"].FieldName, "{0:n0}");
                // Kutu Adedi rounds SF_MIKTAR / KUTUICIMIKTAR up with CEILING, so a partly filled
                // box counts as a whole one. Unlike the other ratios it has no ISNULL, so a zero
                // or null box quantity leaves the cell empty rather than 0.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Kutu Adedi"].FieldName, "{0:n0}");
                // Fire Miktarı comes from the SFDC20S sum. Fire Tutarı multiplies it by FIYAT, the
                // average of the stock's STOK48T prices whose KRI_TARIH_1 to KRI_TARIH_2 range
                // contains the report date; an empty end date is replaced by 'ZZZ' as the upper
                // bound. Non-TL prices are multiplied by the latest EXCRATT KURS_1 for that
                // currency dated on or before the report. A price row with no such rate becomes
                // NULL and AVG skips it; with no price rows at all, FIYAT shows 0.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Fire Miktarı"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Planlanan Miktar"].FieldName, "{0:n2}");
                // Hedef (%) is SF_MIKTAR over PLANLANANMIKTAR times 100, so 1200 against a plan of
                // 1500 gives 80. A plan of 0 or null shows 0.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Hedef (%)"].FieldName, "{0:n2}");

                // SURE and the three stop-time fields are multiplied by 60 to fill the minute
                // columns, so 7.5 becomes 450. The per-unit time further down uses 3600 instead to
                // reach seconds.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Toplam Süre (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Toplam Duruş Süresi (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Verimliliği Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Kapasiteyi Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}");
                // Üretim Süresi is SURE minus the summed SFDC32D stop time, in minutes: 8 and 1.5
                // give 390. SURE has no ISNULL here, so a null SURE leaves this cell empty while
                // Toplam Süre shows 0.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Üretim Süresi (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Planlanan Birim Süre (Saniye)"].FieldName, "{0:n2}");
                // Gerçekleşen Birim Süre turns running time into seconds, divides by SF_MIKTAR and
                // multiplies by GOZSAYISI. For example, 7 hours is 25200 s; over 1200 produced
                // that is 21 s; times GOZSAYISI 4 gives 84 s. The planned value beside it is
                // NREF02 as stored.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Gerçekleşen Birim Süre (Saniye)"].FieldName, "{0:n2}");
                // Verimlilik subtracts only VDURUSSURE (NREF06) from SURE: 8 with 0.5 gives 7.5 /
                // 8 × 100 = 93.75. A SURE of 0 or null shows 0.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Verimlilik (%)"].FieldName, "{0:n2}");
                // Kapasite also subtracts KDURUSSURE (NREF07): 8 - 0.5 - 1 = 6.5, which over 8
                // gives 81.25. Neither stop field is wrapped in ISNULL here, so a null in either
                // makes the whole ratio fall back to 0.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Kapasite (%)"].FieldName, "{0:n2}");
                // Kalitesizlik is the fire quantity over SF_MIKTAR times 100, so 60 fire out of
                // 1200 shows 5. A null or zero SF_MIKTAR shows 0.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Kalitesizlik (%)"].FieldName, "{0:n2}");

                // Footer sums are added only for quantity and minute columns; the ratio and
                // per-unit columns get display formats but no total. Each summary uses the same
                // mask as its cell format.
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Baskı Adedi"].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Toplam Üretilen Miktar"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Net Üretilen Miktar"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Fire Miktarı"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Planlanan Miktar"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Toplam Süre (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Toplam Duruş Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Verimliliği Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Kapasiteyi Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_Productions, gvDIZAYN_PlanningSaveWorkorder_Productions.Columns["Üretim Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
            }
        }

        /// <summary>
        /// Binds the sales-order grid for one stock code. The code is passed as both the first and
        /// second arguments of dbt.Sales_IXRARIA_SalesOrders, together with three empty-to-'ZZZ'
        /// pairs and the text 'Açık'. Columns are then formatted by type and name rather than by
        /// fixed aliases, so any double column in the result is handled by the loop below.
        /// </summary>
        private void LoadSalesOrders(string Stock)
        {
            // Codes that start with D but not DK get their first two characters replaced by DK
            // before the lookup, so DX55 is queried as DK55. Stock must not be null, and a D code
            // needs at least two characters for Substring to succeed.
            if (Stock.StartsWith("D") && !Stock.StartsWith("DK"))
                Stock = "DK" + Stock.Substring(2, Stock.Length - 2);

            // Same reset as in LoadProductions, so the columns are regenerated from the new table
            // instead of those of a previous stock.
            gcDIZAYN_PlanningSaveWorkorder_SalesOrders.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns.Clear();

            DataSet datasetDIZAYN_SalesOrders = dbt.Sales_IXRARIA_SalesOrders(Stock,
                                                                            Stock,
                                                                            "",
                                                                            "ZZZ",
                                                                            "",
                                                                            "ZZZ",
                                                                            "",
                                                                            "ZZZ",
                                                                            "Açık",
                                                                            "",
                                                                            "",
                                                                            "",
                                                                            "");

            // An empty DataTable stands in when the call returns no tables, so binding still
            // succeeds. It has no columns, which makes the formatting block below skip.
            DataTable datatableSalesOrders = new DataTable();
            if (datasetDIZAYN_SalesOrders.Tables.Count > 0)
                datatableSalesOrders = datasetDIZAYN_SalesOrders.Tables[0];

            gcDIZAYN_PlanningSaveWorkorder_SalesOrders.DataSource = datatableSalesOrders;
            // Called after binding so the generated columns exist when it runs.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PlanningSaveWorkorder_SalesOrders);

            // Needed for the Sum totals registered on quantity and amount columns.
            gvDIZAYN_PlanningSaveWorkorder_SalesOrders.OptionsView.ShowFooter = true;

            // As in the other grid, the following 9 pt assignment is the one that remains.
            gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
            gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Appearance.HeaderPanel.Font = new Font("Tahoma", 9, FontStyle.Bold);
            gvDIZAYN_PlanningSaveWorkorder_SalesOrders.ColumnPanelRowHeight = 40;

            if (gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns.Count > 0)
            {
                // The result is expected to contain Seçim. A missing column would yield null here
                // and this line would throw.
                gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns["Seçim"].Visible = false;

                // Every column is visited, and only those whose ColumnType is System.Double get a
                // format, so text, date and other numeric columns keep the grid's defaults.
                for (int i = 0; i < gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns.Count; i++)
                {
                    // Comparing the type's full name as a string matches double alone; decimal or
                    // int columns are not touched by this loop.
                    if (gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // Name tests run in a fixed order and the first match wins. A field
                        // containing both Miktar and Tutar is therefore treated as a quantity,
                        // with two decimals and a footer sum.
                        if (gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_SalesOrders, gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_SalesOrders, gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }

                        else if (gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName.Contains("Fiyat"))
                        {
                            if (gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName.Contains("TL"))
                                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_SalesOrders, gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName, "{0:n4} ₺" + "\u200E");

                            else if (gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName.Contains("EURO"))
                                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_SalesOrders, gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName, "{0:n4} €" + "\u200E");

                            else
                                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_SalesOrders, gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName, "{0:n4}");
                        }

                        else if (gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName.Contains("Kur"))
                        {
                            // Names containing Kur get two decimals and no total. Because Fiyat is
                            // tested first, a name containing both is formatted as a price.
                            uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_SalesOrders, gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName, "{0:n2}");
                        }

                        else if (gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName.Contains("Tutar"))
                        {
                            // Amounts are formatted and summed with the same currency mask, so the
                            // footer shows the total in the column's currency. For example, 1234.5
                            // under the n2 mask shows two decimals with culture-dependent
                            // separators followed by ₺.
                            if (gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName.Contains("TL"))
                            {
                                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_SalesOrders, gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName, "{0:n2} ₺" + "\u200E");
                                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_SalesOrders, gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName, "{0:n2} ₺" + "\u200E", DevExpress.Data.SummaryItemType.Sum);
                            }

                            else if (gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName.Contains("EURO"))
                            {
                                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_SalesOrders, gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName, "{0:n2} €" + "\u200E");
                                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_SalesOrders, gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName, "{0:n2} €" + "\u200E", DevExpress.Data.SummaryItemType.Sum);
                            }

                            else
                            {
                                // An amount whose name contains neither TL nor EURO is still
                                // summed, only without a symbol.
                                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_SalesOrders, gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_SalesOrders, gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }

                        else if (gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName.Contains("%"))
                        {
                            // The percent sign is appended as literal text after the n2 value, so
                            // a stored 12.5 shows as 12.50% and is not multiplied by 100 as the P
                            // format would do. Percentages get no total, and since % is tested
                            // last, a name that also matches an earlier test is formatted by that
                            // test.
                            uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_SalesOrders, gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns[i].FieldName, "{0:n2}%");
                        }
                    }
                }
            }
        }

        #endregion
    }
}
