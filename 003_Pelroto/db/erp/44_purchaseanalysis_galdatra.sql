-- Purchase: the three-period purchase analysis of GALDATRA_PurchaseAnalysis, run in each ERP database.

-- Purchase receipts (STOK68T) of the stock and supplier ranges in three periods (dates as
-- 'yyyy/MM/dd'): Year0 is period 0 (the ERP year), Year1 and Year2 the periods before it; an
-- unchecked period comes as '' and matches nothing. Priced as MC_Purchase_GALDATRA_PurchaseTransactions
-- prices them: the stock's price-list price (STOK48T) of the receipt date, in TL and EURO at the
-- rates (EXCRATT) of that date. The result sets, in the order the screen takes them:
--   0 the receipts; 1 supplier/stock rows grouped by 'Ürün' (the stock summary);
--   2 the same rows grouped by 'Tedarikçi' (the supplier summary); 3, 4 the twelve months in TL
--   and EURO; 5, 6, 7 the twelve months of each supplier and stock in TL, EURO and quantity;
--   8, 9 the ten suppliers and stocks bought most in TL, the rest summed in one 'Diğer' row.
-- Rate and (%) columns come empty: the screens work the shares out.
IF OBJECT_ID('MC_Purchase_GALDATRA_PurchaseAnalysis') IS NOT NULL DROP PROCEDURE MC_Purchase_GALDATRA_PurchaseAnalysis;
GO
CREATE PROCEDURE MC_Purchase_GALDATRA_PurchaseAnalysis
    @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50),
    @Current1 NVARCHAR(50), @Current2 NVARCHAR(50),
    @StartDatePeriod0 NVARCHAR(20), @StartDatePeriod1 NVARCHAR(20), @StartDatePeriod2 NVARCHAR(20),
    @EndDatePeriod0 NVARCHAR(20), @EndDatePeriod1 NVARCHAR(20), @EndDatePeriod2 NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    IF @Stock2 = '' SET @Stock2 = 'ZZZ';
    IF @Current2 = '' SET @Current2 = 'ZZZ';

    DECLARE @Months TABLE (Ayno INT, Ay NVARCHAR(20));
    INSERT INTO @Months (Ayno, Ay) VALUES (1, N'Ocak'), (2, N'Şubat'), (3, N'Mart'), (4, N'Nisan'), (5, N'Mayıs'), (6, N'Haziran'),
        (7, N'Temmuz'), (8, N'Ağustos'), (9, N'Eylül'), (10, N'Ekim'), (11, N'Kasım'), (12, N'Aralık');

    DECLARE @Periods TABLE (Period INT, DateStart NVARCHAR(20), DateEnd NVARCHAR(20));
    INSERT INTO @Periods (Period, DateStart, DateEnd) VALUES (0, @StartDatePeriod0, @EndDatePeriod0), (1, @StartDatePeriod1, @EndDatePeriod1), (2, @StartDatePeriod2, @EndDatePeriod2);

    SELECT R.Period, R.Ayno, R.Tarih, R.FaturaNo, R.CariKod, R.CariAd, R.StokKod, R.StokAd, R.TedarikciStokKod, R.UrunAgaciNo,
           R.Miktar, R.Miktar * R.Fiyat * R.Kur AS TL, R.Miktar * R.Fiyat * R.Kur / R.EuroKur AS EURO
    INTO #Receipts
    FROM (
        SELECT PR.Period, CAST(SUBSTRING(T.TARIH, 6, 2) AS INT) AS Ayno, T.TARIH AS Tarih, LTRIM(RTRIM(T.EVRAKNO)) AS FaturaNo,
               LTRIM(RTRIM(T.CARIHESAPKODU)) AS CariKod, ISNULL(LTRIM(RTRIM(C.AD)), '') AS CariAd,
               LTRIM(RTRIM(T.KOD)) AS StokKod, ISNULL(LTRIM(RTRIM(S0.AD)), '') AS StokAd, LTRIM(RTRIM(S0.REFTEXT01)) AS TedarikciStokKod,
               (SELECT MAX(LTRIM(RTRIM(B.EVRAKNO))) FROM BOMU01E B WHERE B.MAMULCODE = T.KOD AND B.AKTIF_PASIF = '*') AS UrunAgaciNo,
               T.SF_MIKTAR AS Miktar, ISNULL(P.PRICE, 0) AS Fiyat,
               ISNULL((SELECT MAX(X.KURS_1) FROM EXCRATT X WHERE X.CODEFROM = P.PRICEUNIT AND X.EVRAKNOTARIH <= T.TARIH
                       AND X.EVRAKNOTARIH = (SELECT MAX(X2.EVRAKNOTARIH) FROM EXCRATT X2 WHERE X2.CODEFROM = P.PRICEUNIT AND X2.EVRAKNOTARIH <= T.TARIH)), 1) AS Kur,
               ISNULL((SELECT MAX(X.KURS_1) FROM EXCRATT X WHERE X.CODEFROM IN ('EUR', 'EURO') AND X.EVRAKNOTARIH <= T.TARIH
                       AND X.EVRAKNOTARIH = (SELECT MAX(X2.EVRAKNOTARIH) FROM EXCRATT X2 WHERE X2.CODEFROM IN ('EUR', 'EURO') AND X2.EVRAKNOTARIH <= T.TARIH)), 1) AS EuroKur
        FROM STOK68T T
        JOIN @Periods PR ON T.TARIH BETWEEN PR.DateStart AND PR.DateEnd
        LEFT JOIN CARI00 C ON C.KOD = T.CARIHESAPKODU
        LEFT JOIN STOK00 S0 ON S0.KOD = T.KOD
        LEFT JOIN STOK48T P ON P.KOD = T.KOD AND T.TARIH BETWEEN P.KRI_TARIH_1 AND P.KRI_TARIH_2
        WHERE T.KOD BETWEEN @Stock1 AND @Stock2
          AND T.CARIHESAPKODU BETWEEN @Current1 AND @Current2
    ) R;

    -- One row per supplier and stock with each period's quantity and amounts.
    SELECT CariKod, CariAd, StokKod, StokAd, TedarikciStokKod, UrunAgaciNo,
           SUM(CASE WHEN Period = 2 THEN Miktar END) AS Y2Q, SUM(CASE WHEN Period = 2 THEN TL END) AS Y2TL, SUM(CASE WHEN Period = 2 THEN EURO END) AS Y2EURO,
           SUM(CASE WHEN Period = 1 THEN Miktar END) AS Y1Q, SUM(CASE WHEN Period = 1 THEN TL END) AS Y1TL, SUM(CASE WHEN Period = 1 THEN EURO END) AS Y1EURO,
           SUM(CASE WHEN Period = 0 THEN Miktar END) AS Y0Q, SUM(CASE WHEN Period = 0 THEN TL END) AS Y0TL, SUM(CASE WHEN Period = 0 THEN EURO END) AS Y0EURO,
           SUM(Miktar) AS TQ, SUM(TL) AS TTL, SUM(EURO) AS TEURO
    INTO #Pairs
    FROM #Receipts
    GROUP BY CariKod, CariAd, StokKod, StokAd, TedarikciStokKod, UrunAgaciNo;

    SELECT Tarih, FaturaNo AS 'Fatura No', CariKod AS 'Tedarikçi Cari Hesap Kodu', CariAd AS 'Tedarikçi Cari Hesap Adı',
           StokKod AS 'Stok Kodu', StokAd AS 'Stok Adı', Miktar, TL AS 'TL Tutar', EURO AS 'EURO Tutar'
    FROM #Receipts ORDER BY Tarih DESC, FaturaNo;

    SELECT StokKod + ' - ' + StokAd AS 'Ürün', StokKod AS 'Stok Kodu', StokAd AS 'Stok Adı', UrunAgaciNo AS 'Ürün Ağacı No',
           CariKod AS 'Tedarikçi Cari Hesap Kodu', CariAd AS 'Tedarikçi Cari Hesap Adı', TedarikciStokKod AS 'Tedarikçi Stok Kodu',
           Y2Q AS Year2Quantity, Y2TL AS Year2TLAmount, CAST(NULL AS FLOAT) AS Year2TLRate, Y2EURO AS Year2EUROAmount, CAST(NULL AS FLOAT) AS Year2EURORate,
           Y1Q AS Year1Quantity, Y1TL AS Year1TLAmount, CAST(NULL AS FLOAT) AS Year1TLRate, Y1EURO AS Year1EUROAmount, CAST(NULL AS FLOAT) AS Year1EURORate,
           Y0Q AS Year0Quantity, Y0TL AS Year0TLAmount, CAST(NULL AS FLOAT) AS Year0TLRate, Y0EURO AS Year0EUROAmount, CAST(NULL AS FLOAT) AS Year0EURORate,
           TQ AS 'Toplam Miktar', TTL AS 'Toplam TL Tutar', CAST(NULL AS FLOAT) AS 'Toplam TL (%)', TEURO AS 'Toplam EURO Tutar', CAST(NULL AS FLOAT) AS 'Toplam EURO (%)'
    FROM #Pairs ORDER BY StokKod, CariKod;

    SELECT CariKod + ' - ' + CariAd AS 'Tedarikçi', CariKod AS 'Tedarikçi Cari Hesap Kodu', CariAd AS 'Tedarikçi Cari Hesap Adı',
           StokKod AS 'Stok Kodu', StokAd AS 'Stok Adı', TedarikciStokKod AS 'Tedarikçi Stok Kodu', UrunAgaciNo AS 'Ürün Ağacı No',
           Y2Q AS Year2Quantity, Y2TL AS Year2TLAmount, CAST(NULL AS FLOAT) AS Year2TLRate, Y2EURO AS Year2EUROAmount, CAST(NULL AS FLOAT) AS Year2EURORate,
           Y1Q AS Year1Quantity, Y1TL AS Year1TLAmount, CAST(NULL AS FLOAT) AS Year1TLRate, Y1EURO AS Year1EUROAmount, CAST(NULL AS FLOAT) AS Year1EURORate,
           Y0Q AS Year0Quantity, Y0TL AS Year0TLAmount, CAST(NULL AS FLOAT) AS Year0TLRate, Y0EURO AS Year0EUROAmount, CAST(NULL AS FLOAT) AS Year0EURORate,
           TQ AS 'Toplam Miktar', TTL AS 'Toplam TL Tutar', CAST(NULL AS FLOAT) AS 'Toplam TL (%)', TEURO AS 'Toplam EURO Tutar', CAST(NULL AS FLOAT) AS 'Toplam EURO (%)'
    FROM #Pairs ORDER BY CariKod, StokKod;

    SELECT M.Ay,
           SUM(CASE WHEN R.Period = 2 THEN R.TL END) AS Year2Amount, CAST(NULL AS FLOAT) AS Year2Rate,
           SUM(CASE WHEN R.Period = 1 THEN R.TL END) AS Year1Amount, CAST(NULL AS FLOAT) AS Year1Rate,
           SUM(CASE WHEN R.Period = 0 THEN R.TL END) AS Year0Amount, CAST(NULL AS FLOAT) AS Year0Rate,
           SUM(R.TL) AS 'Toplam (TL)', CAST(NULL AS FLOAT) AS 'Toplam (%)'
    FROM @Months M LEFT JOIN #Receipts R ON R.Ayno = M.Ayno
    GROUP BY M.Ayno, M.Ay ORDER BY M.Ayno;

    SELECT M.Ay,
           SUM(CASE WHEN R.Period = 2 THEN R.EURO END) AS Year2Amount, CAST(NULL AS FLOAT) AS Year2Rate,
           SUM(CASE WHEN R.Period = 1 THEN R.EURO END) AS Year1Amount, CAST(NULL AS FLOAT) AS Year1Rate,
           SUM(CASE WHEN R.Period = 0 THEN R.EURO END) AS Year0Amount, CAST(NULL AS FLOAT) AS Year0Rate,
           SUM(R.EURO) AS 'Toplam (EURO)', CAST(NULL AS FLOAT) AS 'Toplam (%)'
    FROM @Months M LEFT JOIN #Receipts R ON R.Ayno = M.Ayno
    GROUP BY M.Ayno, M.Ay ORDER BY M.Ayno;

    SELECT G.CariKod AS 'Tedarikçi Cari Hesap Kodu', G.CariAd AS 'Tedarikçi Cari Hesap Adı', G.StokKod AS 'Stok Kodu', G.StokAd AS 'Stok Adı', M.Ayno, M.Ay,
           SUM(CASE WHEN R.Period = 2 THEN R.TL END) AS Year2Amount, CAST(NULL AS FLOAT) AS Year2Rate,
           SUM(CASE WHEN R.Period = 1 THEN R.TL END) AS Year1Amount, CAST(NULL AS FLOAT) AS Year1Rate,
           SUM(CASE WHEN R.Period = 0 THEN R.TL END) AS Year0Amount, CAST(NULL AS FLOAT) AS Year0Rate,
           SUM(R.TL) AS 'Toplam (TL)', CAST(NULL AS FLOAT) AS 'Toplam (%)'
    FROM #Pairs G CROSS JOIN @Months M LEFT JOIN #Receipts R ON R.CariKod = G.CariKod AND R.StokKod = G.StokKod AND R.Ayno = M.Ayno
    GROUP BY G.CariKod, G.CariAd, G.StokKod, G.StokAd, M.Ayno, M.Ay ORDER BY G.CariKod, G.StokKod, M.Ayno;

    SELECT G.CariKod AS 'Tedarikçi Cari Hesap Kodu', G.CariAd AS 'Tedarikçi Cari Hesap Adı', G.StokKod AS 'Stok Kodu', G.StokAd AS 'Stok Adı', M.Ayno, M.Ay,
           SUM(CASE WHEN R.Period = 2 THEN R.EURO END) AS Year2Amount, CAST(NULL AS FLOAT) AS Year2Rate,
           SUM(CASE WHEN R.Period = 1 THEN R.EURO END) AS Year1Amount, CAST(NULL AS FLOAT) AS Year1Rate,
           SUM(CASE WHEN R.Period = 0 THEN R.EURO END) AS Year0Amount, CAST(NULL AS FLOAT) AS Year0Rate,
           SUM(R.EURO) AS 'Toplam (EURO)', CAST(NULL AS FLOAT) AS 'Toplam (%)'
    FROM #Pairs G CROSS JOIN @Months M LEFT JOIN #Receipts R ON R.CariKod = G.CariKod AND R.StokKod = G.StokKod AND R.Ayno = M.Ayno
    GROUP BY G.CariKod, G.CariAd, G.StokKod, G.StokAd, M.Ayno, M.Ay ORDER BY G.CariKod, G.StokKod, M.Ayno;

    SELECT G.CariKod AS 'Tedarikçi Cari Hesap Kodu', G.CariAd AS 'Tedarikçi Cari Hesap Adı', G.StokKod AS 'Stok Kodu', G.StokAd AS 'Stok Adı', M.Ayno, M.Ay,
           SUM(CASE WHEN R.Period = 2 THEN R.Miktar END) AS Year2Amount, CAST(NULL AS FLOAT) AS Year2Rate,
           SUM(CASE WHEN R.Period = 1 THEN R.Miktar END) AS Year1Amount, CAST(NULL AS FLOAT) AS Year1Rate,
           SUM(CASE WHEN R.Period = 0 THEN R.Miktar END) AS Year0Amount, CAST(NULL AS FLOAT) AS Year0Rate
    FROM #Pairs G CROSS JOIN @Months M LEFT JOIN #Receipts R ON R.CariKod = G.CariKod AND R.StokKod = G.StokKod AND R.Ayno = M.Ayno
    GROUP BY G.CariKod, G.CariAd, G.StokKod, G.StokAd, M.Ayno, M.Ay ORDER BY G.CariKod, G.StokKod, M.Ayno;

    -- The top lists: suppliers and stocks ranked by their TL total; past the tenth they fall
    -- into 'Diğer'. 'Main Sıra No' keeps 'Diğer' last however the grid is sorted.
    SELECT ROW_NUMBER() OVER (ORDER BY TTL DESC, CariKod) AS Sira, *
    INTO #TopCurrents
    FROM (SELECT CariKod, MAX(CariAd) AS CariAd, SUM(Y2Q) AS Y2Q, SUM(Y2TL) AS Y2TL, SUM(Y2EURO) AS Y2EURO, SUM(Y1Q) AS Y1Q, SUM(Y1TL) AS Y1TL, SUM(Y1EURO) AS Y1EURO,
                 SUM(Y0Q) AS Y0Q, SUM(Y0TL) AS Y0TL, SUM(Y0EURO) AS Y0EURO, SUM(TQ) AS TQ, SUM(TTL) AS TTL, SUM(TEURO) AS TEURO
          FROM #Pairs GROUP BY CariKod) S;

    SELECT MIN(Sira) AS 'Sıra No', CASE WHEN MIN(Sira) <= 10 THEN '1' ELSE '2' END AS 'Main Sıra No',
           CASE WHEN Sira <= 10 THEN CariKod ELSE N'Diğer' END AS 'Tedarikçi Cari Hesap Kodu',
           CASE WHEN MIN(Sira) <= 10 THEN MAX(CariAd) ELSE N'Diğer Tedarikçiler' END AS 'Tedarikçi Cari Hesap Adı',
           SUM(Y2Q) AS Year2Quantity, SUM(Y2TL) AS Year2TLAmount, CAST(NULL AS FLOAT) AS Year2TLRate, SUM(Y2EURO) AS Year2EUROAmount, CAST(NULL AS FLOAT) AS Year2EURORate,
           SUM(Y1Q) AS Year1Quantity, SUM(Y1TL) AS Year1TLAmount, CAST(NULL AS FLOAT) AS Year1TLRate, SUM(Y1EURO) AS Year1EUROAmount, CAST(NULL AS FLOAT) AS Year1EURORate,
           SUM(Y0Q) AS Year0Quantity, SUM(Y0TL) AS Year0TLAmount, CAST(NULL AS FLOAT) AS Year0TLRate, SUM(Y0EURO) AS Year0EUROAmount, CAST(NULL AS FLOAT) AS Year0EURORate,
           SUM(TQ) AS 'Toplam Miktar', SUM(TTL) AS 'Toplam TL Tutar', CAST(NULL AS FLOAT) AS 'Toplam TL (%)', SUM(TEURO) AS 'Toplam EURO Tutar', CAST(NULL AS FLOAT) AS 'Toplam EURO (%)'
    FROM #TopCurrents
    GROUP BY CASE WHEN Sira <= 10 THEN CariKod ELSE N'Diğer' END
    ORDER BY MIN(Sira);

    SELECT ROW_NUMBER() OVER (ORDER BY TTL DESC, StokKod) AS Sira, *
    INTO #TopStocks
    FROM (SELECT StokKod, MAX(StokAd) AS StokAd, MAX(UrunAgaciNo) AS UrunAgaciNo, SUM(Y2Q) AS Y2Q, SUM(Y2TL) AS Y2TL, SUM(Y2EURO) AS Y2EURO, SUM(Y1Q) AS Y1Q, SUM(Y1TL) AS Y1TL, SUM(Y1EURO) AS Y1EURO,
                 SUM(Y0Q) AS Y0Q, SUM(Y0TL) AS Y0TL, SUM(Y0EURO) AS Y0EURO, SUM(TQ) AS TQ, SUM(TTL) AS TTL, SUM(TEURO) AS TEURO
          FROM #Pairs GROUP BY StokKod) S;

    SELECT MIN(Sira) AS 'Sıra No', CASE WHEN MIN(Sira) <= 10 THEN '1' ELSE '2' END AS 'Main Sıra No',
           CASE WHEN Sira <= 10 THEN StokKod ELSE N'Diğer' END AS 'Stok Kodu',
           CASE WHEN MIN(Sira) <= 10 THEN MAX(StokAd) ELSE N'Diğer Ürünler' END AS 'Stok Adı',
           CASE WHEN MIN(Sira) <= 10 THEN MAX(UrunAgaciNo) END AS 'Ürün Ağacı No',
           SUM(Y2Q) AS Year2Quantity, SUM(Y2TL) AS Year2TLAmount, CAST(NULL AS FLOAT) AS Year2TLRate, SUM(Y2EURO) AS Year2EUROAmount, CAST(NULL AS FLOAT) AS Year2EURORate,
           SUM(Y1Q) AS Year1Quantity, SUM(Y1TL) AS Year1TLAmount, CAST(NULL AS FLOAT) AS Year1TLRate, SUM(Y1EURO) AS Year1EUROAmount, CAST(NULL AS FLOAT) AS Year1EURORate,
           SUM(Y0Q) AS Year0Quantity, SUM(Y0TL) AS Year0TLAmount, CAST(NULL AS FLOAT) AS Year0TLRate, SUM(Y0EURO) AS Year0EUROAmount, CAST(NULL AS FLOAT) AS Year0EURORate,
           SUM(TQ) AS 'Toplam Miktar', SUM(TTL) AS 'Toplam TL Tutar', CAST(NULL AS FLOAT) AS 'Toplam TL (%)', SUM(TEURO) AS 'Toplam EURO Tutar', CAST(NULL AS FLOAT) AS 'Toplam EURO (%)'
    FROM #TopStocks
    GROUP BY CASE WHEN Sira <= 10 THEN StokKod ELSE N'Diğer' END
    ORDER BY MIN(Sira);
END
GO
