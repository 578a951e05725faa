/*
 * Shows the newest production reports booked against one work order in the work-order dialog's
 * grid, with footer totals. LoadDoughProductions sends one SQL query through
 * dbt.Run_RunSQLQueryERP. Its inner select gathers each report's stored fields and per-report
 * subtotals from related ERP tables. Its outer select turns those into quantities, minutes and
 * percentages under display aliases. The result is bound to the grid and uf.PrepareGrid is
 * applied. Column formats and footer sums are then attached by alias, which works only once
 * binding has created the columns.
 */
using System;
using System.Windows.Forms;
using Pelroto.Classes;
using Microsoft.ApplicationBlocks.Data;
using Microsoft.CSharp.RuntimeBinder;

namespace Pelroto.Forms.Sections.Planning.FormsDIZAYN_Planning
{
    public partial class DIZAYN_PlanningSaveWorkorder : CustomXtraForm
    {
        /// <summary>
        /// Loads up to the ten latest production reports for one work order and sets the numeric
        /// formats and footer totals on the grid.
        /// </summary>
        private void LoadDoughProductions(string WorkorderNo)
        {
            // Doubling single quotes lets the number sit inside the quoted literal in the WHERE
            // clause. A null number becomes an empty string, which matches only reports whose
            // trimmed MPSNO is empty.
            string safeWorkorderNo = (WorkorderNo ?? string.Empty).Replace("'", "''");

            // The data source and the columns are cleared first so the grid builds its columns
            // again from the new result set. Without this, the old column layout would be kept.
            gcDIZAYN_PlanningSaveWorkorder_DoughProductions.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns.Clear();
            // The inner query gives one row per SFDC32E report whose trimmed MPSNO equals the
            // number. It adds per-report sums of scrap (SFDC20S) and downtime (SFDC32D), the first
            // operator by SRNUM, a mold code from the stock's active product tree and an average
            // TL unit price. The outer query derives the display columns from these. TOP 10 is
            // taken after sorting by the raw start date and time, newest first, so reports with a
            // blank start date come last. Each active product tree of the stock gives its own row,
            // so a stock with two active trees lists each report twice.
            gcDIZAYN_PlanningSaveWorkorder_DoughProductions.DataSource = dbt.Run_RunSQLQueryERP(@"
            SELECT TOP 10
                LTRIM(RTRIM(ISNULL(T.EVRAKNO, ''))) AS 'Çalışma Bildirimi No',
                CONVERT(DATE, T.TARIH) AS 'Tarih',
                LTRIM(RTRIM(ISNULL(T.MPSNO, ''))) AS 'MPS No',
                LTRIM(RTRIM(ISNULL(T.VARDIYA, ''))) AS 'Vardiya',
                LTRIM(RTRIM(ISNULL(T.KOD, ''))) AS 'Stok Kodu',
                LTRIM(RTRIM(ISNULL(T.AD, ''))) AS 'Stok Adı',
                LTRIM(RTRIM(ISNULL(T.TEZGAHKOD, ''))) AS 'Tezgah Kodu',
                LTRIM(RTRIM(ISNULL(T.TEZGAHAD, ''))) AS 'Tezgah Adı',
                LTRIM(RTRIM(ISNULL(T.OPERASYONKOD, ''))) AS 'Operasyon Kodu',
                LTRIM(RTRIM(ISNULL(T.OPERASYONAD, ''))) AS 'Operasyon Adı',
                LTRIM(RTRIM(ISNULL(T.KALIPKODU, ''))) AS 'Kalıp Kodu',
                LTRIM(RTRIM(ISNULL(T.NOTLAR, ''))) AS 'Not',
                CASE WHEN T.BASTARIH <> '' THEN CONVERT(DATE, T.BASTARIH) ELSE NULL END AS 'Başlangıç Tarihi',
                CASE WHEN T.BASSAAT <> '' THEN CONVERT(TIME(0), T.BASSAAT) ELSE NULL END AS 'Başlangıç Saati',
                CASE WHEN T.BITTARIH <> '' THEN CONVERT(DATE, T.BITTARIH) ELSE NULL END AS 'Bitiş Tarihi',
                CASE WHEN T.BITSAAT <> '' THEN CONVERT(TIME(0), T.BITSAAT) ELSE NULL END AS 'Bitiş Saati',
                ISNULL(T.SF_MIKTAR / NULLIF(T.GOZSAYISI, 0), 0) AS 'Baskı Adedi',
                ISNULL(T.SF_MIKTAR, 0) AS 'Toplam Üretilen Miktar',
                ISNULL(T.SF_MIKTAR, 0) - ISNULL(T.FIREMIKTAR, 0) AS 'Net Üretilen Miktar',
                ISNULL(T.KUTUICIMIKTAR, 0) AS 'Kutu İçi Miktar',
                CEILING(T.SF_MIKTAR / NULLIF(T.KUTUICIMIKTAR, 0)) AS 'Kutu Adedi',
                ISNULL(T.FIREMIKTAR, 0) AS 'Fire Miktarı',
                ROUND(ISNULL(T.FIYAT, 0), 2) AS 'Ortalama Birim Fiyat (TL)',
                ROUND(ISNULL(T.FIYAT, 0) * T.FIREMIKTAR, 2) AS 'Fire Tutarı (TL)',
                ISNULL(T.PLANLANANMIKTAR, 0) AS 'Planlanan Miktar',
                ISNULL(T.SF_MIKTAR / NULLIF(T.PLANLANANMIKTAR, 0), 0) * 100 AS 'Hedef (%)',
                LTRIM(RTRIM(ISNULL(T.BIRIM, ''))) AS 'Birim',
                ISNULL(T.SURE, 0) * 60 AS 'Toplam Süre (Dakika)',
                ISNULL(T.DURUSSURE, 0) * 60 AS 'Toplam Duruş Süresi (Dakika)',
                ISNULL(T.VDURUSSURE, 0) * 60 AS 'Verimliliği Etkileyen Duruş Süresi (Dakika)',
                ISNULL(T.KDURUSSURE, 0) * 60 AS 'Kapasiteyi Etkileyen Duruş Süresi (Dakika)',
                (T.SURE - T.DURUSSURE) * 60 AS 'Üretim Süresi (Dakika)',
                LTRIM(RTRIM(ISNULL(T.DEPARTMANKOD, ''))) AS 'Departman Kodu',
                LTRIM(RTRIM(ISNULL(T.DEPARTMANAD, ''))) AS 'Departman Adı',
                LTRIM(RTRIM(ISNULL(T.UANO, ''))) AS 'Ürün Ağacı No',
                LTRIM(RTRIM(ISNULL(T.OPERATORKOD, ''))) AS 'Operatör Kodu',
                LTRIM(RTRIM(ISNULL(P0.AD, ''))) AS 'Operatör Adı',
                ISNULL(T.PLANLANANBIRIMSURE, 0) AS 'Planlanan Birim Süre (Saniye)',
                ISNULL((T.SURE - T.DURUSSURE) * 3600 / NULLIF(T.SF_MIKTAR, 0) * T.GOZSAYISI, 0) AS 'Gerçekleşen Birim Süre (Saniye)',
                ISNULL((T.SURE - T.VDURUSSURE) / NULLIF(T.SURE, 0), 0) * 100 AS 'Verimlilik (%)',
                ISNULL((T.SURE - T.VDURUSSURE - T.KDURUSSURE) / NULLIF(T.SURE, 0), 0) * 100 AS 'Kapasite (%)',
                ISNULL((T.FIREMIKTAR / NULLIF((T.SF_MIKTAR), 0)), 0) * 100 AS 'Kalitesizlik (%)',
                LTRIM(RTRIM(CASE WHEN ALTCBNO IS NOT NULL THEN ALTCBNO ELSE T.REFTEXT01 END)) AS 'Alt Çalışma Bildirimi No'
            FROM (
                SELECT 
                    S32E.EVRAKNO,
                    S32E.TARIH,
                    S32E.MPSNO                              AS 'MPSNO',
                    S32E.STOK_CODE                          AS 'KOD',
                    S0.AD                                   AS 'AD',
                    S32E.X_T_ISMERKEZI                      AS 'TEZGAHKOD',
                    I00.AD                                  AS 'TEZGAHAD',
                    S32E.OPERASYON                          AS 'OPERASYONKOD',
                    I01.AD                                  AS 'OPERASYONAD',
                    S32E.NOTES                              AS 'NOTLAR',
                    S32E.RECTARIH1                          AS 'BASTARIH',
                    S32E.RECTIME1                           AS 'BASSAAT',
                    S32E.RECTARIH2                          AS 'BITTARIH',
                    S32E.RECTIME2                           AS 'BITSAAT',
                    S32E.SF_MIKTAR,
                    S32E.SURE,
                    I00.GK_6                                AS 'DEPARTMANKOD',
                    G.AD                                    AS 'DEPARTMANAD',
                    S32E.VARDIYA,
                    S0.IUNIT                                AS 'BIRIM',
                    B01E.EVRAKNO                            AS 'UANO',
                    (
                     SELECT TOP 1 B01T.KALIPKODU
                     FROM BOMU01T B01T
                     WHERE B01T.EVRAKNO = B01E.EVRAKNO
                     AND B01T.KALIPKODU <> '' 
                     AND B01T.KALIPKODU LIKE '152%'
                    )                                                               AS 'KALIPKODU',
                    ISNULL(
                     (
                     SELECT TOP 1 S32O.OPERATOR
                     FROM SFDC32O S32O
                     WHERE S32O.EVRAKNO = S32E.EVRAKNO
                     ORDER BY SRNUM
                     ), '')                                                         AS 'OPERATORKOD',
                    ISNULL(
                     (
                      SELECT SUM(S20S.SF_MIKTAR)
                      FROM SFDC20S S20S
                      WHERE S20S.EVRAKNO = S32E.EVRAKNO
                     ), 0)                                                          AS 'FIREMIKTAR',
                     (
                     SELECT AVG(FIYAT)
                     FROM (
                      SELECT CASE WHEN S48T.PRICEUNIT = 'TL' THEN S48T.PRICE 
                            ELSE S48T.PRICE * 
                            (SELECT TOP 1 EX.KURS_1 FROM  EXCRATT EX WHERE EX.EVRAKNOTARIH <= S32E.TARIH AND EX.CODEFROM = S48T.PRICEUNIT ORDER BY EVRAKNOTARIH DESC) END AS 'FIYAT'
                      FROM  STOK48T S48T
                      WHERE KOD = S32E.STOK_CODE 
                      AND   S32E.TARIH BETWEEN S48T.KRI_TARIH_1 AND CASE WHEN S48T.KRI_TARIH_2 <> '' THEN S48T.KRI_TARIH_2 ELSE 'ZZZ' END 
                     ) T
                     )                                                              AS 'FIYAT',
                    ISNULL(
                     (
                      SELECT SUM(S20S.SF_MIKTAR)
                      FROM SFDC20S S20S
                      WHERE S20S.EVRAKNO = S32E.EVRAKNO
                     ), 0)                                                          AS 'FIRETUTAR',
                    ISNULL(
                     (
                      SELECT SUM(S32D.SURE)
                      FROM SFDC32D S32D
                      WHERE S32D.EVRAKNO = S32E.EVRAKNO
                     ), 0)                                                          AS 'DURUSSURE',
                     S32E.NREF01                                                    AS 'GOZSAYISI',
                     S32E.NREF02                                                    AS 'PLANLANANBIRIMSURE',
                     S32E.NREF03                                                    AS 'PLANLANANYUKLEMESURE',
                     S32E.NREF04                                                    AS 'PLANALANANPISMESURE',
                     S32E.NREF05                                                    AS 'PLANLANANMIKTAR',
                     S32E.NREF06                                                    AS 'VDURUSSURE',
                     S32E.NREF07                                                    AS 'KDURUSSURE',
                     S32E.NREF09                                                    AS 'KUTUICIMIKTAR',
                     S32E.REFTEXT01,
                     (SELECT TOP 1 REFTEXT01 AS 'ALTCBNO' FROM STOK83T S83T WHERE LTRIM(RTRIM(S83T.EVRAKNO)) = LTRIM(RTRIM(S32E.EVRAKNO)) AND REFTEXT01 <> '') AS 'ALTCBNO'
                FROM SFDC32E S32E
                LEFT JOIN STOK00 S0         ON S0.KOD           = S32E.STOK_CODE 
                LEFT JOIN IMLT00 I00        ON I00.KOD          = S32E.X_T_ISMERKEZI
                LEFT JOIN IMLT01 I01        ON I01.KOD          = S32E.OPERASYON
                LEFT JOIN BOMU01E B01E      ON B01E.MAMULCODE   = S32E.STOK_CODE AND B01E.AKTIF_PASIF = '*'
                LEFT JOIN GECOUST G         ON G.EVRAKNO        = 'I00GK6' AND G.KOD = I00.GK_6
                WHERE LTRIM(RTRIM(S32E.MPSNO)) = '" + safeWorkorderNo + @"' 
            ) T
            LEFT JOIN PERS00 P0 ON P0.KOD = T.OPERATORKOD
            ORDER BY T.BASTARIH DESC, T.BASSAAT DESC
            ", true);

            // Called only after the new result is bound, so the helper sees the freshly generated
            // columns; the header and number settings that follow are applied after it.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PlanningSaveWorkorder_DoughProductions);
            // The footer must be shown for the Sum summaries added below to be visible.
            gvDIZAYN_PlanningSaveWorkorder_DoughProductions.OptionsView.ShowFooter = true;
            gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // A 40-pixel header row gives the long alias captions more vertical room.
            gvDIZAYN_PlanningSaveWorkorder_DoughProductions.ColumnPanelRowHeight = 40;

            // The lookups below find columns by the SQL alias text. If an alias is renamed in the
            // query, it must be renamed here too, or the indexer returns null and reading
            // FieldName throws.
            if (gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns.Count > 0)
            {
                // Press and box counts use no decimals. Quantities, minutes, seconds and
                // percentages use two.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Baskı Adedi"].FieldName, "{0:n0}");
                // Total output is SF_MIKTAR as stored. The press count in the line above is that
                // quantity divided by GOZSAYISI (NREF01), so 1200 with 4 gives 300; it is 0 when
                // GOZSAYISI is zero or missing.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Toplam Üretilen Miktar"].FieldName, "{0:n2}");
                // Net output subtracts the summed scrap from the total, so 1000 produced with 40
                // scrapped shows 960.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Net Üretilen Miktar"].FieldName, "{0:n2}");
                // Box content comes from NREF09 of the report, 0 when it is missing.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Kutu İçi Miktar"].FieldName, "{0:n0}");
                // Box count is the total divided by the box content, rounded up by CEILING so a
                // partly filled box counts as one. It has no ISNULL, so the cell is empty when box
                // content is zero or missing.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Kutu Adedi"].FieldName, "{0:n0}");
                // Scrap is the sum of SFDC20S quantities for the report, 0 when there are none.
                // The query also multiplies it by the average unit price to give Fire Tutarı (TL).
                // That price averages the STOK48T prices whose date range holds the report date,
                // with a blank end date left open. Non-TL prices are converted at the latest
                // EXCRATT rate on or before that date, so 10 TL and 5 at rate 30 average to 80.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Fire Miktarı"].FieldName, "{0:n2}");
                // Planned quantity comes from NREF05 (alias PLANLANANMIKTAR) and is the divisor of
                // the target percentage.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Planlanan Miktar"].FieldName, "{0:n2}");
                // Target is total output over planned quantity times 100, so 2000 made against
                // 1000 planned shows 200; a zero or missing plan gives 0.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Hedef (%)"].FieldName, "{0:n2}");
                // SURE is multiplied by 60 for this column, so a report with SURE 8 shows 480.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Toplam Süre (Dakika)"].FieldName, "{0:n2}");
                // Total downtime is the sum of SFDC32D durations for the report, 0 when there are
                // none, also multiplied by 60.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Toplam Duruş Süresi (Dakika)"].FieldName, "{0:n2}");
                // This column and the next come straight from NREF06 and NREF07 times 60; the same
                // two values feed the efficiency and capacity percentages.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Verimliliği Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Kapasiteyi Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}");
                // Production time is SURE minus the summed downtime, times 60, so SURE 8 with
                // downtime 1 gives 420.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Üretim Süresi (Dakika)"].FieldName, "{0:n2}");
                // Planned unit time is NREF02 shown as stored, set beside the realised figure that
                // follows.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Planlanan Birim Süre (Saniye)"].FieldName, "{0:n2}");
                // Realised unit time turns production time into seconds, divides by output and
                // multiplies by GOZSAYISI: (8 - 1) × 3600 = 25200, divided by 1200 is 21, times 4
                // is 84 seconds. Zero output gives 0.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Gerçekleşen Birim Süre (Saniye)"].FieldName, "{0:n2}");
                // Efficiency subtracts only VDURUSSURE from SURE before dividing by SURE. A SURE
                // of zero makes NULLIF return null, and the column shows 0.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Verimlilik (%)"].FieldName, "{0:n2}");
                // Capacity subtracts both VDURUSSURE and KDURUSSURE, so for a positive SURE and
                // non-negative downtimes it is at most the efficiency figure.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Kapasite (%)"].FieldName, "{0:n2}");
                // Quality loss is scrap over total output times 100, 0 when output is zero.
                uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Kalitesizlik (%)"].FieldName, "{0:n2}");

                // Only additive columns get a footer Sum. Percentages, unit times and the box
                // count are left out because adding them across rows gives no meaningful figure.
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Baskı Adedi"].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                // Footer sums add up only the rows shown, so they cover at most the ten reports
                // loaded, not every report of the work order.
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Toplam Üretilen Miktar"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Net Üretilen Miktar"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Fire Miktarı"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Planlanan Miktar"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Toplam Süre (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Toplam Duruş Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Verimliliği Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Kapasiteyi Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_DoughProductions, gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns["Üretim Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
            }
        }
    }
}
