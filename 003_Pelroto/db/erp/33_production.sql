-- Production screens: procedures the Production section calls that the ERP base lacks.
-- ERP-side: runs in each ERP database.

-- The live workstation board (DIZAYN_LiveClientStatus; the product cockpit colours its live-status
-- button by it too): one row per active workstation (IMLT00,
-- department GK_6 named in custom group I00GK6) with the work notification running on it (SFDC32E
-- started and not ended). Status: 'Duruşta' while that work has an open stoppage (SFDC32D without
-- end), 'Üretim Devam Ediyor' otherwise, 'İş Yok' for an idle workstation; a row is kept when its
-- status is one of @Status1..@Status5 and it falls in the ranges (upper bounds come as 'ŞŞŞ' when
-- left blank). Durations are the notification's and its stoppages' (SURE, hours as the ERP books
-- them) in seconds, as the board shows them; the stoppage's name is its cause's (GECOUST DURMAS);
-- the quantities are the good (SF_MIKTAR) and scrapped (SFDC20S) quantities of the notification.
IF OBJECT_ID('MC_Production_IXRARIA_LiveClientStatus') IS NOT NULL DROP PROCEDURE MC_Production_IXRARIA_LiveClientStatus;
GO
CREATE PROCEDURE MC_Production_IXRARIA_LiveClientStatus
    @MPS1 NVARCHAR(50), @MPS2 NVARCHAR(50),
    @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50),
    @Client1 NVARCHAR(50), @Client2 NVARCHAR(50),
    @Operation1 NVARCHAR(50), @Operation2 NVARCHAR(50),
    @Employee1 NVARCHAR(50), @Employee2 NVARCHAR(50),
    @Department1 NVARCHAR(50), @Department2 NVARCHAR(50),
    @Status1 NVARCHAR(50) = NULL, @Status2 NVARCHAR(50) = NULL, @Status3 NVARCHAR(50) = NULL,
    @Status4 NVARCHAR(50) = NULL, @Status5 NVARCHAR(50) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY Q.ClientCode) AS RowNumber, Q.*,
           Q.ProductionQty + Q.ScrapQty AS TotalQty,
           Q.TotalDuration - Q.StoppageDuration AS WorkDuration,
           CASE WHEN Q.ProductionQty + Q.ScrapQty > 0 THEN ROUND(Q.ProductionQty * 100.0 / (Q.ProductionQty + Q.ScrapQty), 2) ELSE 0 END AS Performance
    FROM (
        SELECT CASE WHEN E.EVRAKNO IS NULL THEN '0'
                    WHEN EXISTS (SELECT 1 FROM SFDC32D D WHERE D.EVRAKNO = E.EVRAKNO AND D.BITIS_TARIH = '') THEN '2'
                    ELSE '1' END AS StatusCode,
               CASE WHEN E.EVRAKNO IS NULL THEN 'İş Yok'
                    WHEN EXISTS (SELECT 1 FROM SFDC32D D WHERE D.EVRAKNO = E.EVRAKNO AND D.BITIS_TARIH = '') THEN 'Duruşta'
                    ELSE 'Üretim Devam Ediyor' END AS Status,
               ISNULL(LTRIM(RTRIM(E.EVRAKNO)), '') AS DocumentNo,
               ISNULL(LTRIM(RTRIM(E.JOBNO)), '') AS SubDocumentNo,
               ISNULL(LTRIM(RTRIM(E.MPSNO)), '') AS MPSNo,
               LTRIM(RTRIM(I00.GK_6)) AS DepartmentCode,
               ISNULL((SELECT MAX(LTRIM(RTRIM(G.AD))) FROM GECOUST G WHERE G.EVRAKNO = 'I00GK6' AND G.KOD = I00.GK_6), '') AS DepartmentName,
               ISNULL(LTRIM(RTRIM(E.STOK_CODE)), '') AS StockCode,
               ISNULL(LTRIM(RTRIM(S0.AD)), '') AS StockName,
               ISNULL((SELECT MAX(LTRIM(RTRIM(B.EVRAKNO))) FROM BOMU01E B WHERE B.MAMULCODE = E.STOK_CODE AND B.AKTIF_PASIF = '*'), '') AS ProductTreeNo,
               LTRIM(RTRIM(I00.KOD)) AS ClientCode,
               LTRIM(RTRIM(I00.AD)) AS ClientName,
               ISNULL(LTRIM(RTRIM(E.OPERASYON)), '') AS OperationCode,
               ISNULL((SELECT MAX(LTRIM(RTRIM(O1.AD))) FROM IMLT01 O1 WHERE O1.KOD = E.OPERASYON), '') AS OperationName,
               ISNULL((SELECT MAX(LTRIM(RTRIM(O.OPERATOR))) FROM SFDC32O O WHERE O.EVRAKNO = E.EVRAKNO), '') AS OperatorCode,
               ISNULL((SELECT MAX(LTRIM(RTRIM(P.AD))) FROM SFDC32O O JOIN PERS00 P ON P.KOD = O.OPERATOR WHERE O.EVRAKNO = E.EVRAKNO), '') AS OperatorName,
               '' AS EmployeeImageFilePath,
               ISNULL(LTRIM(RTRIM(E.KALIPKODU)), '') AS BatchNo,
               ISNULL(E.NREF01, 0) AS EyeCount,
               ISNULL(E.RECTARIH1, '') AS StartDate, ISNULL(E.RECTIME1, '') AS StartTime,
               ISNULL(E.RECTARIH2, '') AS FinishDate, ISNULL(E.RECTIME2, '') AS FinishTime,
               ISNULL(E.SF_MIKTAR, 0) AS ProductionQty,
               ISNULL((SELECT SUM(S.SF_MIKTAR) FROM SFDC20S S WHERE S.EVRAKNO = E.EVRAKNO), 0) AS ScrapQty,
               ISNULL(LTRIM(RTRIM(E.SF_SF_UNIT)), '') AS Unit,
               ISNULL(E.SURE, 0) * 3600 AS TotalDuration,
               ISNULL((SELECT SUM(D.SURE) * 3600 FROM SFDC32D D WHERE D.EVRAKNO = E.EVRAKNO), 0) AS StoppageDuration,
               ISNULL((SELECT MAX(LTRIM(RTRIM(D.DURMA_SEBEBI))) FROM SFDC32D D WHERE D.EVRAKNO = E.EVRAKNO AND D.BITIS_TARIH = ''), '') AS StoppageCode,
               ISNULL((SELECT MAX(LTRIM(RTRIM(G.AD))) FROM SFDC32D D JOIN GECOUST G ON G.EVRAKNO = 'DURMAS' AND G.KOD = D.DURMA_SEBEBI WHERE D.EVRAKNO = E.EVRAKNO AND D.BITIS_TARIH = ''), '') AS StoppageName,
               ISNULL((SELECT MAX(D.BASLANGIC_SAAT) FROM SFDC32D D WHERE D.EVRAKNO = E.EVRAKNO AND D.BITIS_TARIH = ''), '') AS StoppageStartTime,
               ISNULL((SELECT MAX(LTRIM(RTRIM(Q2.EVRAKNO))) FROM QVAL02E Q2 WHERE Q2.W_EVRAKNO_KOD = E.EVRAKNO AND Q2.CONTAINER_1 = 'PROSES (KALİTE)'), '') AS ProcessDocumentNo,
               '' AS ProcessType1, '' AS ProcessTime1, '' AS ProcessResult1, '' AS ProcessOperatorCode1,
               '' AS ProcessType2, '' AS ProcessTime2, '' AS ProcessResult2, '' AS ProcessOperatorCode2,
               '' AS ProcessType3, '' AS ProcessTime3, '' AS ProcessResult3, '' AS ProcessOperatorCode3,
               '' AS ProcessType4, '' AS ProcessTime4, '' AS ProcessResult4, '' AS ProcessOperatorCode4
        FROM IMLT00 I00
        LEFT JOIN SFDC32E E ON E.X_T_ISMERKEZI = I00.KOD AND E.RECTARIH1 <> '' AND E.RECTARIH2 = ''
        LEFT JOIN STOK00 S0 ON S0.KOD = E.STOK_CODE
        WHERE I00.AP10 = 1
    ) Q
    WHERE Q.Status IN (@Status1, @Status2, @Status3, @Status4, @Status5)
      AND Q.MPSNo BETWEEN @MPS1 AND @MPS2
      AND Q.StockCode BETWEEN @Stock1 AND @Stock2
      AND Q.ClientCode BETWEEN @Client1 AND @Client2
      AND Q.OperationCode BETWEEN @Operation1 AND @Operation2
      AND Q.OperatorCode BETWEEN @Employee1 AND @Employee2
      AND Q.DepartmentCode BETWEEN @Department1 AND @Department2
    ORDER BY Q.ClientCode;
END
GO

-- The production analysis (DIZAYN_ProductionAnalysis): the work notifications (SFDC32E) of the
-- date range (TARIH 'yyyy/MM/dd') and code ranges (upper bounds 'ŞŞŞ' when left blank; employee
-- range on the notification's operator SFDC32O, department on the workstation's GK_6, shift on
-- VARDIYA); @ProcessControl keeps the notifications with a process-control record (QVAL02E
-- 'PROSES (KALİTE)'); a @VoucherNo keeps that notification only. Figures: good (SF_MIKTAR) and
-- scrapped (SFDC20S) quantities, the scrap's value in TL priced as the scrap report prices it, the
-- notification's mould (KALIPKODU); durations (SURE of SFDC32E and SFDC32D, booked in hours as the
-- program's own screens read them) in minutes; stoppages split by REFNUM01 = 1 (planned: affects
-- capacity) or not (affects efficiency); the planned quantity is the capacity time over the
-- planned unit time (NREF04, seconds); efficiency = produced / planned, capacity = time less
-- planned stoppages / total time, unquality = scrap / produced. "Alt Çalışma Bildirimi No" is
-- the follow-up notification (JOBNO) the screen chains through.
IF OBJECT_ID('MC_Production_DIZAYN_ProductionAnalysis') IS NOT NULL DROP PROCEDURE MC_Production_DIZAYN_ProductionAnalysis;
GO
CREATE PROCEDURE MC_Production_DIZAYN_ProductionAnalysis
    @Date1 NVARCHAR(20), @Date2 NVARCHAR(20),
    @MPS1 NVARCHAR(50), @MPS2 NVARCHAR(50),
    @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50),
    @Client1 NVARCHAR(50), @Client2 NVARCHAR(50),
    @Operation1 NVARCHAR(50), @Operation2 NVARCHAR(50),
    @Employee1 NVARCHAR(50), @Employee2 NVARCHAR(50),
    @Department1 NVARCHAR(50), @Department2 NVARCHAR(50),
    @Shift1 NVARCHAR(50), @Shift2 NVARCHAR(50),
    @ProcessControl BIT = 0, @VoucherNo NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Q.*,
           Q.[Toplam Süre (Dakika)] - Q.[Toplam Duruş Süresi (Dakika)] AS 'Üretim Süresi (Dakika)',
           CASE WHEN Q.[Planlanan Birim Süre (Saniye)] > 0 THEN ROUND((Q.[Toplam Süre (Dakika)] - Q.[Kapasiteyi Etkileyen Duruş Süresi (Dakika)]) * 60 / Q.[Planlanan Birim Süre (Saniye)], 2) ELSE 0 END AS 'Planlanan Miktar',
           CASE WHEN Q.[Toplam Üretilen Miktar] > 0 THEN ROUND((Q.[Toplam Süre (Dakika)] - Q.[Toplam Duruş Süresi (Dakika)]) * 60 / Q.[Toplam Üretilen Miktar], 2) ELSE 0 END AS 'Gerçekleşen Birim Süre (Saniye)',
           CASE WHEN Q.[Planlanan Birim Süre (Saniye)] > 0 AND Q.[Toplam Süre (Dakika)] - Q.[Kapasiteyi Etkileyen Duruş Süresi (Dakika)] > 0
                THEN ROUND(Q.[Toplam Üretilen Miktar] * Q.[Planlanan Birim Süre (Saniye)] * 100 / ((Q.[Toplam Süre (Dakika)] - Q.[Kapasiteyi Etkileyen Duruş Süresi (Dakika)]) * 60), 2) ELSE 0 END AS 'Verimlilik (%)',
           CASE WHEN Q.[Planlanan Birim Süre (Saniye)] > 0 AND Q.[Toplam Süre (Dakika)] - Q.[Kapasiteyi Etkileyen Duruş Süresi (Dakika)] > 0
                THEN ROUND(Q.[Toplam Üretilen Miktar] * Q.[Planlanan Birim Süre (Saniye)] * 100 / ((Q.[Toplam Süre (Dakika)] - Q.[Kapasiteyi Etkileyen Duruş Süresi (Dakika)]) * 60), 2) ELSE 0 END AS 'Hedef (%)',
           CASE WHEN Q.[Toplam Süre (Dakika)] > 0 THEN ROUND((Q.[Toplam Süre (Dakika)] - Q.[Kapasiteyi Etkileyen Duruş Süresi (Dakika)]) * 100 / Q.[Toplam Süre (Dakika)], 2) ELSE 0 END AS 'Kapasite (%)',
           CASE WHEN Q.[Toplam Üretilen Miktar] > 0 THEN ROUND(Q.[Fire Miktarı] * 100 / Q.[Toplam Üretilen Miktar], 2) ELSE 0 END AS 'Kalitesizlik (%)'
    FROM (
        SELECT LTRIM(RTRIM(E.EVRAKNO)) AS 'Çalışma Bildirimi No',
               NULLIF(LTRIM(RTRIM(E.JOBNO)), '') AS 'Alt Çalışma Bildirimi No',
               CASE WHEN ISDATE(E.TARIH) = 1 THEN CONVERT(DATE, E.TARIH) END AS 'Tarih',
               LTRIM(RTRIM(E.MPSNO)) AS 'MPS No',
               ISNULL((SELECT MAX(LTRIM(RTRIM(B.EVRAKNO))) FROM BOMU01E B WHERE B.MAMULCODE = E.STOK_CODE AND B.AKTIF_PASIF = '*'), '') AS 'Ürün Ağacı No',
               LTRIM(RTRIM(E.STOK_CODE)) AS 'Stok Kodu', ISNULL(LTRIM(RTRIM(S0.AD)), '') AS 'Stok Adı',
               LTRIM(RTRIM(E.X_T_ISMERKEZI)) AS 'Tezgah Kodu', ISNULL(LTRIM(RTRIM(I00.AD)), '') AS 'Tezgah Adı',
               LTRIM(RTRIM(E.OPERASYON)) AS 'Operasyon Kodu',
               ISNULL((SELECT MAX(LTRIM(RTRIM(O1.AD))) FROM IMLT01 O1 WHERE O1.KOD = E.OPERASYON), '') AS 'Operasyon Adı',
               LTRIM(RTRIM(E.KALIPKODU)) AS 'Kalıp Kodu',
               ISNULL((SELECT MAX(LTRIM(RTRIM(O.OPERATOR))) FROM SFDC32O O WHERE O.EVRAKNO = E.EVRAKNO), '') AS 'Operatör Kodu',
               ISNULL((SELECT MAX(LTRIM(RTRIM(P.AD))) FROM SFDC32O O JOIN PERS00 P ON P.KOD = O.OPERATOR WHERE O.EVRAKNO = E.EVRAKNO), '') AS 'Operatör Adı',
               LTRIM(RTRIM(E.VARDIYA)) AS 'Vardiya',
               E.RECTARIH1 AS 'Başlangıç Tarihi', E.RECTIME1 AS 'Başlangıç Saati', NULLIF(E.RECTARIH2, '') AS 'Bitiş Tarihi', NULLIF(E.RECTIME2, '') AS 'Bitiş Saati',
               E.NREF01 AS 'Göz Sayısı', E.NREF02 AS 'Baskı Adedi',
               E.SF_MIKTAR + ISNULL((SELECT SUM(S.SF_MIKTAR) FROM SFDC20S S WHERE S.EVRAKNO = E.EVRAKNO), 0) AS 'Toplam Üretilen Miktar',
               E.SF_MIKTAR AS 'Net Üretilen Miktar',
               ISNULL((SELECT SUM(S.SF_MIKTAR) FROM SFDC20S S WHERE S.EVRAKNO = E.EVRAKNO), 0) AS 'Fire Miktarı',
               ISNULL((SELECT SUM(S.SF_MIKTAR * ISNULL(P.PRICE, 0) *
                           CASE WHEN ISNULL(LTRIM(RTRIM(P.PRICEUNIT)), '') IN ('', 'TL', 'TRY') THEN 1
                                ELSE ISNULL((SELECT MAX(X.KURS_1) FROM EXCRATT X WHERE X.CODEFROM = P.PRICEUNIT
                                             AND X.EVRAKNOTARIH = (SELECT MAX(X2.EVRAKNOTARIH) FROM EXCRATT X2 WHERE X2.CODEFROM = P.PRICEUNIT AND X2.EVRAKNOTARIH <= E.TARIH)), 1) END)
                       FROM SFDC20S S LEFT JOIN STOK48T P ON P.KOD = S.KOD AND E.TARIH BETWEEN P.KRI_TARIH_1 AND P.KRI_TARIH_2
                       WHERE S.EVRAKNO = E.EVRAKNO), 0) AS 'Fire Tutarı (TL)',
               LTRIM(RTRIM(E.SF_SF_UNIT)) AS 'Birim',
               E.NREF03 AS 'Kutu İçi Miktar',
               CASE WHEN E.NREF03 > 0 THEN CEILING(E.SF_MIKTAR / E.NREF03) ELSE 0 END AS 'Kutu Adedi',
               E.NREF04 AS 'Planlanan Birim Süre (Saniye)',
               E.SURE * 60 AS 'Toplam Süre (Dakika)',
               ISNULL((SELECT SUM(D.SURE) * 60 FROM SFDC32D D WHERE D.EVRAKNO = E.EVRAKNO), 0) AS 'Toplam Duruş Süresi (Dakika)',
               ISNULL((SELECT SUM(D.SURE) * 60 FROM SFDC32D D WHERE D.EVRAKNO = E.EVRAKNO AND D.REFNUM01 <> 1), 0) AS 'Verimliliği Etkileyen Duruş Süresi (Dakika)',
               ISNULL((SELECT SUM(D.SURE) * 60 FROM SFDC32D D WHERE D.EVRAKNO = E.EVRAKNO AND D.REFNUM01 = 1), 0) AS 'Kapasiteyi Etkileyen Duruş Süresi (Dakika)',
               ISNULL(LTRIM(RTRIM(I00.GK_6)), '') AS 'Departman'
        FROM SFDC32E E
        LEFT JOIN STOK00 S0 ON S0.KOD = E.STOK_CODE
        LEFT JOIN IMLT00 I00 ON I00.KOD = E.X_T_ISMERKEZI
        WHERE E.TARIH BETWEEN @Date1 AND @Date2
          AND E.MPSNO BETWEEN @MPS1 AND @MPS2
          AND E.STOK_CODE BETWEEN @Stock1 AND @Stock2
          AND E.X_T_ISMERKEZI BETWEEN @Client1 AND @Client2
          AND E.OPERASYON BETWEEN @Operation1 AND @Operation2
          AND E.VARDIYA BETWEEN @Shift1 AND @Shift2
          AND (ISNULL(@VoucherNo, '') = '' OR E.EVRAKNO = @VoucherNo)
          AND (@ProcessControl = 0 OR EXISTS (SELECT 1 FROM QVAL02E Q2 WHERE Q2.W_EVRAKNO_KOD = E.EVRAKNO AND Q2.CONTAINER_1 = 'PROSES (KALİTE)'))
    ) Q
    WHERE Q.[Operatör Kodu] BETWEEN @Employee1 AND @Employee2
      AND Q.[Departman] BETWEEN @Department1 AND @Department2
    ORDER BY Q.[Tarih], Q.[Çalışma Bildirimi No];
END
GO

-- One notification's stoppages (SFDC32D), as the scraps-and-stoppages drill-down lists them.
IF OBJECT_ID('MC_Production_DIZAYN_ProductionAnalysis_ScrapsAndStoppages_Stoppages') IS NOT NULL DROP PROCEDURE MC_Production_DIZAYN_ProductionAnalysis_ScrapsAndStoppages_Stoppages;
GO
CREATE PROCEDURE MC_Production_DIZAYN_ProductionAnalysis_ScrapsAndStoppages_Stoppages
    @DocumentNo NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(D.DURMA_SEBEBI)) AS 'Duruş Kodu',
           D.BASLANGIC_TARIH AS 'Başlangıç Tarihi', D.BASLANGIC_SAAT AS 'Başlangıç Saati',
           D.BITIS_TARIH AS 'Bitiş Tarihi', D.BITIS_SAAT AS 'Bitiş Saati',
           CASE WHEN D.REFNUM01 = 1 THEN 'Kapasite' ELSE 'Verimlilik' END AS 'Etkilediği',
           D.SURE * 60 AS 'Duruş Süresi (Dakika)'
    FROM SFDC32D D
    WHERE D.EVRAKNO = @DocumentNo
    ORDER BY D.SRNUM;
END
GO

-- One notification's scraps (SFDC20S), as the scraps-and-stoppages drill-down lists them.
IF OBJECT_ID('MC_Production_DIZAYN_ProductionAnalysis_ScrapsAndStoppages_Scraps') IS NOT NULL DROP PROCEDURE MC_Production_DIZAYN_ProductionAnalysis_ScrapsAndStoppages_Scraps;
GO
CREATE PROCEDURE MC_Production_DIZAYN_ProductionAnalysis_ScrapsAndStoppages_Scraps
    @DocumentNo NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(S.SEBEP)) AS 'Fire Sebebi', LTRIM(RTRIM(S.KOD)) AS 'Stok Kodu', ISNULL(LTRIM(RTRIM(S0.AD)), '') AS 'Stok Adı',
           S.SF_MIKTAR AS 'Fire Miktarı', LTRIM(RTRIM(S.SF_SF_UNIT)) AS 'Birim'
    FROM SFDC20S S
    LEFT JOIN STOK00 S0 ON S0.KOD = S.KOD
    WHERE S.EVRAKNO = @DocumentNo
    ORDER BY S.SUBSRNUM;
END
GO

-- The scrap and stoppage analyses of the notifications listed on DIZAYN_ProductionAnalysis: the
-- screen passes their numbers as a table (column name as the forms build it) with the total scrap
-- quantity or stoppage minutes of the list, which the shares are taken of.
IF OBJECT_ID('MC_Production_DIZAYN_ProductionAnalysis_Scraps') IS NOT NULL DROP PROCEDURE MC_Production_DIZAYN_ProductionAnalysis_Scraps;
GO
IF OBJECT_ID('MC_Production_IXRARIA_ProductionAnalysis_Stoppages') IS NOT NULL DROP PROCEDURE MC_Production_IXRARIA_ProductionAnalysis_Stoppages;
GO
IF TYPE_ID('MC_Production_NotificationList') IS NOT NULL DROP TYPE MC_Production_NotificationList;
GO
CREATE TYPE MC_Production_NotificationList AS TABLE ([Çalışma Bildirimi No] NVARCHAR(50));
GO

-- Scraps (SFDC20S) of the listed notifications by cause (GECOUST SFDC20SEBP): quantity, its share
-- of @ScrapQuantity, and its value in TL at the stock's price-list price (STOK48T) of the
-- notification's date, at that date's rate (EXCRATT) for a price in currency.
CREATE PROCEDURE MC_Production_DIZAYN_ProductionAnalysis_Scraps
    @dt MC_Production_NotificationList READONLY,
    @ScrapQuantity FLOAT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT R.[Fire Kodu], ISNULL(LTRIM(RTRIM(G.AD)), '') AS 'Fire Adı', R.[Fire Miktarı],
           CASE WHEN @ScrapQuantity > 0 THEN R.[Fire Miktarı] / @ScrapQuantity * 100 ELSE 0 END AS 'Hata Yüzdesi (%)',
           R.[Fire Tutarı (TL)]
    FROM (
        SELECT LTRIM(RTRIM(S.SEBEP)) AS 'Fire Kodu', SUM(S.SF_MIKTAR) AS 'Fire Miktarı',
               SUM(S.SF_MIKTAR * ISNULL(P.PRICE, 0) *
                   CASE WHEN ISNULL(LTRIM(RTRIM(P.PRICEUNIT)), '') IN ('', 'TL', 'TRY') THEN 1
                        ELSE ISNULL((SELECT MAX(X.KURS_1) FROM EXCRATT X WHERE X.CODEFROM = P.PRICEUNIT
                                     AND X.EVRAKNOTARIH = (SELECT MAX(X2.EVRAKNOTARIH) FROM EXCRATT X2 WHERE X2.CODEFROM = P.PRICEUNIT AND X2.EVRAKNOTARIH <= E.TARIH)), 1) END) AS 'Fire Tutarı (TL)'
        FROM SFDC20S S
        JOIN SFDC32E E ON E.EVRAKNO = S.EVRAKNO
        LEFT JOIN STOK48T P ON P.KOD = S.KOD AND E.TARIH BETWEEN P.KRI_TARIH_1 AND P.KRI_TARIH_2
        WHERE LTRIM(RTRIM(S.EVRAKNO)) IN (SELECT [Çalışma Bildirimi No] FROM @dt)
        GROUP BY LTRIM(RTRIM(S.SEBEP))
    ) R
    LEFT JOIN GECOUST G ON G.EVRAKNO = 'SFDC20SEBP' AND LTRIM(RTRIM(G.KOD)) = R.[Fire Kodu]
    ORDER BY R.[Fire Miktarı] DESC;
END
GO

-- Stoppages (SFDC32D) of the listed notifications by cause (GECOUST DURMAS): minutes, what they
-- affect (REFNUM01 = 1: capacity, else efficiency) and their share of @StoppageDuration.
CREATE PROCEDURE MC_Production_IXRARIA_ProductionAnalysis_Stoppages
    @dt MC_Production_NotificationList READONLY,
    @StoppageDuration FLOAT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT R.[Duruş Kodu], ISNULL(LTRIM(RTRIM(G.AD)), '') AS 'Duruş Adı', R.[Etkilediği], R.[Duruş Süresi (Dakika)],
           CASE WHEN @StoppageDuration > 0 THEN R.[Duruş Süresi (Dakika)] / @StoppageDuration * 100 ELSE 0 END AS 'Duruş Yüzdesi (%)'
    FROM (
        SELECT LTRIM(RTRIM(D.DURMA_SEBEBI)) AS 'Duruş Kodu', CASE WHEN D.REFNUM01 = 1 THEN 'Kapasite' ELSE 'Verimlilik' END AS 'Etkilediği',
               SUM(D.SURE) * 60 AS 'Duruş Süresi (Dakika)'
        FROM SFDC32D D
        WHERE LTRIM(RTRIM(D.EVRAKNO)) IN (SELECT [Çalışma Bildirimi No] FROM @dt)
        GROUP BY LTRIM(RTRIM(D.DURMA_SEBEBI)), CASE WHEN D.REFNUM01 = 1 THEN 'Kapasite' ELSE 'Verimlilik' END
    ) R
    LEFT JOIN GECOUST G ON G.EVRAKNO = 'DURMAS' AND LTRIM(RTRIM(G.KOD)) = R.[Duruş Kodu]
    ORDER BY R.[Duruş Süresi (Dakika)] DESC;
END
GO
