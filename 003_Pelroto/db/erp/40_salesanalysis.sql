-- Sales analysis: the three-period sales analysis of DIZAYN_SalesAnalysis, run in each ERP database.

-- Sales invoice lines (STOK63T) of the stock and customer ranges, priced as MC_Sales_IXRARIA_SalesTransactions
-- prices them (the STOK48T price valid on the invoice date, in TL and EURO at the EXCRATT rates of
-- that date), each counted in every period (0 = the period year, 1 and 2 the years before it) whose
-- 'yyyy/MM/dd' range holds its date; a period with an empty start date is left out. Ten result sets,
-- in the order the screen takes them:
--   0 the lines; 1 stock x customer totals ("Ürün" groups them); 2 customer x stock totals ("Müşteri"
--   groups them); 3 and 4 the twelve months in TL and EURO; 5, 6 and 7 the twelve months of each
--   customer x stock pair in TL, EURO and quantity; 8 and 9 the ten best customers and stocks by TL
--   (Main Sıra No '1'), the rest summed in one "Diğer" row (Main Sıra No '2').
-- Rate and share columns come back empty: the screen works them out from the amounts.
IF OBJECT_ID('MC_Sales_DIZAYN_SalesAnalysis') IS NOT NULL DROP PROCEDURE MC_Sales_DIZAYN_SalesAnalysis;
GO
CREATE PROCEDURE MC_Sales_DIZAYN_SalesAnalysis
    @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50),
    @Current1 NVARCHAR(50), @Current2 NVARCHAR(50),
    @StartDatePeriod0 NVARCHAR(20), @StartDatePeriod1 NVARCHAR(20), @StartDatePeriod2 NVARCHAR(20),
    @EndDatePeriod0 NVARCHAR(20), @EndDatePeriod1 NVARCHAR(20), @EndDatePeriod2 NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    IF @Stock2 = '' SET @Stock2 = 'ZZZ';
    IF @Current2 = '' SET @Current2 = 'ZZZ';

    CREATE TABLE #Months (Ayno INT, Ay NVARCHAR(10));
    INSERT INTO #Months (Ayno, Ay) VALUES (1, 'Ocak'), (2, 'Şubat'), (3, 'Mart'), (4, 'Nisan'), (5, 'Mayıs'), (6, 'Haziran'),
        (7, 'Temmuz'), (8, 'Ağustos'), (9, 'Eylül'), (10, 'Ekim'), (11, 'Kasım'), (12, 'Aralık');

    CREATE TABLE #Base (Tarih NVARCHAR(10), EvrakNo NVARCHAR(25), Cari NVARCHAR(25), CariAd NVARCHAR(100), Kod NVARCHAR(25), StokAd NVARCHAR(100),
        MusteriStok NVARCHAR(50), Agac NVARCHAR(25), Miktar FLOAT, TL FLOAT, EURO FLOAT);
    INSERT INTO #Base (Tarih, EvrakNo, Cari, CariAd, Kod, StokAd, MusteriStok, Agac, Miktar, TL, EURO)
    SELECT R.Tarih, R.EvrakNo, R.Cari, R.CariAd, R.Kod, R.StokAd, R.MusteriStok, R.Agac, R.Miktar,
           R.Miktar * R.Fiyat * R.Kur, R.Miktar * R.Fiyat * R.Kur / R.EuroKur
    FROM (
        SELECT LTRIM(RTRIM(T.TARIH)) AS Tarih, LTRIM(RTRIM(T.EVRAKNO)) AS EvrakNo,
               LTRIM(RTRIM(T.CARIHESAPKODU)) AS Cari, ISNULL(LTRIM(RTRIM(C.AD)), '') AS CariAd,
               LTRIM(RTRIM(T.KOD)) AS Kod, ISNULL(LTRIM(RTRIM(S0.AD)), '') AS StokAd, ISNULL(LTRIM(RTRIM(S0.REFTEXT01)), '') AS MusteriStok,
               ISNULL((SELECT MAX(LTRIM(RTRIM(B.EVRAKNO))) FROM BOMU01E B WHERE B.MAMULCODE = T.KOD AND B.AKTIF_PASIF = '*'), '') AS Agac,
               T.SF_MIKTAR AS Miktar, ISNULL(P.PRICE, 0) AS Fiyat,
               ISNULL((SELECT MAX(X.KURS_1) FROM EXCRATT X WHERE X.CODEFROM = P.PRICEUNIT AND X.EVRAKNOTARIH <= T.TARIH
                       AND X.EVRAKNOTARIH = (SELECT MAX(X2.EVRAKNOTARIH) FROM EXCRATT X2 WHERE X2.CODEFROM = P.PRICEUNIT AND X2.EVRAKNOTARIH <= T.TARIH)), 1) AS Kur,
               ISNULL((SELECT MAX(X.KURS_1) FROM EXCRATT X WHERE X.CODEFROM IN ('EUR', 'EURO') AND X.EVRAKNOTARIH <= T.TARIH
                       AND X.EVRAKNOTARIH = (SELECT MAX(X2.EVRAKNOTARIH) FROM EXCRATT X2 WHERE X2.CODEFROM IN ('EUR', 'EURO') AND X2.EVRAKNOTARIH <= T.TARIH)), 1) AS EuroKur
        FROM STOK63T T
        LEFT JOIN CARI00 C ON C.KOD = T.CARIHESAPKODU
        LEFT JOIN STOK00 S0 ON S0.KOD = T.KOD
        LEFT JOIN STOK48T P ON P.KOD = T.KOD AND T.TARIH BETWEEN P.KRI_TARIH_1 AND P.KRI_TARIH_2
        WHERE T.KOD BETWEEN @Stock1 AND @Stock2
          AND T.CARIHESAPKODU BETWEEN @Current1 AND @Current2
    ) R;

    CREATE TABLE #Lines (Yil INT, Ayno INT, Tarih NVARCHAR(10), EvrakNo NVARCHAR(25), Cari NVARCHAR(25), CariAd NVARCHAR(100), Kod NVARCHAR(25), StokAd NVARCHAR(100),
        MusteriStok NVARCHAR(50), Agac NVARCHAR(25), Miktar FLOAT, TL FLOAT, EURO FLOAT);
    INSERT INTO #Lines SELECT 0, CAST(SUBSTRING(Tarih, 6, 2) AS INT), Tarih, EvrakNo, Cari, CariAd, Kod, StokAd, MusteriStok, Agac, Miktar, TL, EURO
        FROM #Base WHERE @StartDatePeriod0 <> '' AND Tarih BETWEEN @StartDatePeriod0 AND @EndDatePeriod0;
    INSERT INTO #Lines SELECT 1, CAST(SUBSTRING(Tarih, 6, 2) AS INT), Tarih, EvrakNo, Cari, CariAd, Kod, StokAd, MusteriStok, Agac, Miktar, TL, EURO
        FROM #Base WHERE @StartDatePeriod1 <> '' AND Tarih BETWEEN @StartDatePeriod1 AND @EndDatePeriod1;
    INSERT INTO #Lines SELECT 2, CAST(SUBSTRING(Tarih, 6, 2) AS INT), Tarih, EvrakNo, Cari, CariAd, Kod, StokAd, MusteriStok, Agac, Miktar, TL, EURO
        FROM #Base WHERE @StartDatePeriod2 <> '' AND Tarih BETWEEN @StartDatePeriod2 AND @EndDatePeriod2;

    -- 0: the lines
    SELECT Yil AS 'Dönem', Tarih, EvrakNo AS 'Fatura No', Cari AS 'Müşteri Cari Hesap Kodu', CariAd AS 'Müşteri Cari Hesap Adı',
           Kod AS 'Stok Kodu', StokAd AS 'Stok Adı', Miktar, TL AS 'TL Tutar', EURO AS 'EURO Tutar'
    FROM #Lines ORDER BY Yil, Tarih, EvrakNo;

    -- Totals of each customer x stock pair, per period.
    CREATE TABLE #Pairs (Cari NVARCHAR(25), CariAd NVARCHAR(100), Kod NVARCHAR(25), StokAd NVARCHAR(100), MusteriStok NVARCHAR(50), Agac NVARCHAR(25),
        Q2 FLOAT, TL2 FLOAT, E2 FLOAT, Q1 FLOAT, TL1 FLOAT, E1 FLOAT, Q0 FLOAT, TL0 FLOAT, E0 FLOAT, Q FLOAT, TL FLOAT, E FLOAT);
    INSERT INTO #Pairs
    SELECT Cari, MAX(CariAd), Kod, MAX(StokAd), MAX(MusteriStok), MAX(Agac),
           SUM(CASE WHEN Yil = 2 THEN Miktar END), SUM(CASE WHEN Yil = 2 THEN TL END), SUM(CASE WHEN Yil = 2 THEN EURO END),
           SUM(CASE WHEN Yil = 1 THEN Miktar END), SUM(CASE WHEN Yil = 1 THEN TL END), SUM(CASE WHEN Yil = 1 THEN EURO END),
           SUM(CASE WHEN Yil = 0 THEN Miktar END), SUM(CASE WHEN Yil = 0 THEN TL END), SUM(CASE WHEN Yil = 0 THEN EURO END),
           SUM(Miktar), SUM(TL), SUM(EURO)
    FROM #Lines GROUP BY Cari, Kod;

    -- 1: stock x customer
    SELECT Kod + ' - ' + StokAd AS 'Ürün', Kod AS 'Stok Kodu', StokAd AS 'Stok Adı', Agac AS 'Ürün Ağacı No', MusteriStok AS 'Müşteri Stok Kodu',
           Cari AS 'Müşteri Cari Hesap Kodu', CariAd AS 'Müşteri Cari Hesap Adı',
           Q2 AS Year2Quantity, TL2 AS Year2TLAmount, CAST(NULL AS FLOAT) AS Year2TLRate, E2 AS Year2EUROAmount, CAST(NULL AS FLOAT) AS Year2EURORate,
           Q1 AS Year1Quantity, TL1 AS Year1TLAmount, CAST(NULL AS FLOAT) AS Year1TLRate, E1 AS Year1EUROAmount, CAST(NULL AS FLOAT) AS Year1EURORate,
           Q0 AS Year0Quantity, TL0 AS Year0TLAmount, CAST(NULL AS FLOAT) AS Year0TLRate, E0 AS Year0EUROAmount, CAST(NULL AS FLOAT) AS Year0EURORate,
           Q AS 'Toplam Miktar', TL AS 'Toplam TL Tutar', CAST(NULL AS FLOAT) AS 'Toplam TL (%)', E AS 'Toplam EURO Tutar', CAST(NULL AS FLOAT) AS 'Toplam EURO (%)'
    FROM #Pairs ORDER BY Kod, Cari;

    -- 2: customer x stock
    SELECT Cari + ' - ' + CariAd AS 'Müşteri', Cari AS 'Müşteri Cari Hesap Kodu', CariAd AS 'Müşteri Cari Hesap Adı',
           Kod AS 'Stok Kodu', StokAd AS 'Stok Adı', MusteriStok AS 'Müşteri Stok Kodu', Agac AS 'Ürün Ağacı No',
           Q2 AS Year2Quantity, TL2 AS Year2TLAmount, CAST(NULL AS FLOAT) AS Year2TLRate, E2 AS Year2EUROAmount, CAST(NULL AS FLOAT) AS Year2EURORate,
           Q1 AS Year1Quantity, TL1 AS Year1TLAmount, CAST(NULL AS FLOAT) AS Year1TLRate, E1 AS Year1EUROAmount, CAST(NULL AS FLOAT) AS Year1EURORate,
           Q0 AS Year0Quantity, TL0 AS Year0TLAmount, CAST(NULL AS FLOAT) AS Year0TLRate, E0 AS Year0EUROAmount, CAST(NULL AS FLOAT) AS Year0EURORate,
           Q AS 'Toplam Miktar', TL AS 'Toplam TL Tutar', CAST(NULL AS FLOAT) AS 'Toplam TL (%)', E AS 'Toplam EURO Tutar', CAST(NULL AS FLOAT) AS 'Toplam EURO (%)'
    FROM #Pairs ORDER BY Cari, Kod;

    -- 3 and 4: the months in TL and EURO
    SELECT M.Ayno, M.Ay,
           SUM(CASE WHEN L.Yil = 2 THEN L.TL END) AS Year2Amount, CAST(NULL AS FLOAT) AS Year2Rate,
           SUM(CASE WHEN L.Yil = 1 THEN L.TL END) AS Year1Amount, CAST(NULL AS FLOAT) AS Year1Rate,
           SUM(CASE WHEN L.Yil = 0 THEN L.TL END) AS Year0Amount, CAST(NULL AS FLOAT) AS Year0Rate,
           SUM(L.TL) AS 'Toplam (TL)', CAST(NULL AS FLOAT) AS 'Toplam (%)'
    FROM #Months M LEFT JOIN #Lines L ON L.Ayno = M.Ayno
    GROUP BY M.Ayno, M.Ay ORDER BY M.Ayno;

    SELECT M.Ayno, M.Ay,
           SUM(CASE WHEN L.Yil = 2 THEN L.EURO END) AS Year2Amount, CAST(NULL AS FLOAT) AS Year2Rate,
           SUM(CASE WHEN L.Yil = 1 THEN L.EURO END) AS Year1Amount, CAST(NULL AS FLOAT) AS Year1Rate,
           SUM(CASE WHEN L.Yil = 0 THEN L.EURO END) AS Year0Amount, CAST(NULL AS FLOAT) AS Year0Rate,
           SUM(L.EURO) AS 'Toplam (EURO)', CAST(NULL AS FLOAT) AS 'Toplam (%)'
    FROM #Months M LEFT JOIN #Lines L ON L.Ayno = M.Ayno
    GROUP BY M.Ayno, M.Ay ORDER BY M.Ayno;

    -- 5, 6 and 7: the months of each customer x stock pair in TL, EURO and quantity
    SELECT P.Cari AS 'Müşteri Cari Hesap Kodu', P.CariAd AS 'Müşteri Cari Hesap Adı', P.Kod AS 'Stok Kodu', P.StokAd AS 'Stok Adı', M.Ayno, M.Ay,
           SUM(CASE WHEN L.Yil = 2 THEN L.TL END) AS Year2Amount, CAST(NULL AS FLOAT) AS Year2Rate,
           SUM(CASE WHEN L.Yil = 1 THEN L.TL END) AS Year1Amount, CAST(NULL AS FLOAT) AS Year1Rate,
           SUM(CASE WHEN L.Yil = 0 THEN L.TL END) AS Year0Amount, CAST(NULL AS FLOAT) AS Year0Rate,
           SUM(L.TL) AS 'Toplam (TL)', CAST(NULL AS FLOAT) AS 'Toplam (%)'
    FROM #Pairs P CROSS JOIN #Months M LEFT JOIN #Lines L ON L.Cari = P.Cari AND L.Kod = P.Kod AND L.Ayno = M.Ayno
    GROUP BY P.Cari, P.CariAd, P.Kod, P.StokAd, M.Ayno, M.Ay ORDER BY P.Cari, P.Kod, M.Ayno;

    SELECT P.Cari AS 'Müşteri Cari Hesap Kodu', P.CariAd AS 'Müşteri Cari Hesap Adı', P.Kod AS 'Stok Kodu', P.StokAd AS 'Stok Adı', M.Ayno, M.Ay,
           SUM(CASE WHEN L.Yil = 2 THEN L.EURO END) AS Year2Amount, CAST(NULL AS FLOAT) AS Year2Rate,
           SUM(CASE WHEN L.Yil = 1 THEN L.EURO END) AS Year1Amount, CAST(NULL AS FLOAT) AS Year1Rate,
           SUM(CASE WHEN L.Yil = 0 THEN L.EURO END) AS Year0Amount, CAST(NULL AS FLOAT) AS Year0Rate,
           SUM(L.EURO) AS 'Toplam (EURO)', CAST(NULL AS FLOAT) AS 'Toplam (%)'
    FROM #Pairs P CROSS JOIN #Months M LEFT JOIN #Lines L ON L.Cari = P.Cari AND L.Kod = P.Kod AND L.Ayno = M.Ayno
    GROUP BY P.Cari, P.CariAd, P.Kod, P.StokAd, M.Ayno, M.Ay ORDER BY P.Cari, P.Kod, M.Ayno;

    SELECT P.Cari AS 'Müşteri Cari Hesap Kodu', P.CariAd AS 'Müşteri Cari Hesap Adı', P.Kod AS 'Stok Kodu', P.StokAd AS 'Stok Adı', M.Ayno, M.Ay,
           SUM(CASE WHEN L.Yil = 2 THEN L.Miktar END) AS Year2Amount, CAST(NULL AS FLOAT) AS Year2Rate,
           SUM(CASE WHEN L.Yil = 1 THEN L.Miktar END) AS Year1Amount, CAST(NULL AS FLOAT) AS Year1Rate,
           SUM(CASE WHEN L.Yil = 0 THEN L.Miktar END) AS Year0Amount, CAST(NULL AS FLOAT) AS Year0Rate
    FROM #Pairs P CROSS JOIN #Months M LEFT JOIN #Lines L ON L.Cari = P.Cari AND L.Kod = P.Kod AND L.Ayno = M.Ayno
    GROUP BY P.Cari, P.CariAd, P.Kod, P.StokAd, M.Ayno, M.Ay ORDER BY P.Cari, P.Kod, M.Ayno;

    -- 8: the best customers, 9: the best stocks (with the customer that bought the most of each)
    CREATE TABLE #Top (Sira FLOAT, MainSira NVARCHAR(1), Kod NVARCHAR(25), Ad NVARCHAR(100), Agac NVARCHAR(25), Cari NVARCHAR(25), CariAd NVARCHAR(100),
        Q2 FLOAT, TL2 FLOAT, E2 FLOAT, Q1 FLOAT, TL1 FLOAT, E1 FLOAT, Q0 FLOAT, TL0 FLOAT, E0 FLOAT, Q FLOAT, TL FLOAT, E FLOAT);
    INSERT INTO #Top
    SELECT ROW_NUMBER() OVER (ORDER BY SUM(TL) DESC, Cari), '1', Cari, MAX(CariAd), '', Cari, MAX(CariAd),
           SUM(Q2), SUM(TL2), SUM(E2), SUM(Q1), SUM(TL1), SUM(E1), SUM(Q0), SUM(TL0), SUM(E0), SUM(Q), SUM(TL), SUM(E)
    FROM #Pairs GROUP BY Cari;
    UPDATE #Top SET MainSira = '2' WHERE Sira > 10;
    IF EXISTS (SELECT 1 FROM #Top WHERE MainSira = '2')
        INSERT INTO #Top SELECT 11, '3', 'Diğer', 'Diğer', '', 'Diğer', 'Diğer', SUM(Q2), SUM(TL2), SUM(E2), SUM(Q1), SUM(TL1), SUM(E1), SUM(Q0), SUM(TL0), SUM(E0), SUM(Q), SUM(TL), SUM(E)
        FROM #Top WHERE MainSira = '2';
    SELECT Sira AS 'Sıra No', CASE WHEN MainSira = '1' THEN '1' ELSE '2' END AS 'Main Sıra No', Kod AS 'Müşteri Cari Hesap Kodu', Ad AS 'Müşteri Cari Hesap Adı',
           Q2 AS Year2Quantity, TL2 AS Year2TLAmount, CAST(NULL AS FLOAT) AS Year2TLRate, E2 AS Year2EUROAmount, CAST(NULL AS FLOAT) AS Year2EURORate,
           Q1 AS Year1Quantity, TL1 AS Year1TLAmount, CAST(NULL AS FLOAT) AS Year1TLRate, E1 AS Year1EUROAmount, CAST(NULL AS FLOAT) AS Year1EURORate,
           Q0 AS Year0Quantity, TL0 AS Year0TLAmount, CAST(NULL AS FLOAT) AS Year0TLRate, E0 AS Year0EUROAmount, CAST(NULL AS FLOAT) AS Year0EURORate,
           Q AS 'Toplam Miktar', TL AS 'Toplam TL Tutar', CAST(NULL AS FLOAT) AS 'Toplam TL (%)', E AS 'Toplam EURO Tutar', CAST(NULL AS FLOAT) AS 'Toplam EURO (%)'
    FROM #Top WHERE MainSira <> '2' ORDER BY Sira;

    DELETE FROM #Top;
    INSERT INTO #Top
    SELECT ROW_NUMBER() OVER (ORDER BY SUM(P.TL) DESC, P.Kod), '1', P.Kod, MAX(P.StokAd), MAX(P.Agac),
           (SELECT TOP 1 B.Cari FROM #Pairs B WHERE B.Kod = P.Kod ORDER BY B.TL DESC, B.Cari),
           (SELECT TOP 1 B.CariAd FROM #Pairs B WHERE B.Kod = P.Kod ORDER BY B.TL DESC, B.Cari),
           SUM(P.Q2), SUM(P.TL2), SUM(P.E2), SUM(P.Q1), SUM(P.TL1), SUM(P.E1), SUM(P.Q0), SUM(P.TL0), SUM(P.E0), SUM(P.Q), SUM(P.TL), SUM(P.E)
    FROM #Pairs P GROUP BY P.Kod;
    UPDATE #Top SET MainSira = '2' WHERE Sira > 10;
    IF EXISTS (SELECT 1 FROM #Top WHERE MainSira = '2')
        INSERT INTO #Top SELECT 11, '3', 'Diğer', 'Diğer', '', '', '', SUM(Q2), SUM(TL2), SUM(E2), SUM(Q1), SUM(TL1), SUM(E1), SUM(Q0), SUM(TL0), SUM(E0), SUM(Q), SUM(TL), SUM(E)
        FROM #Top WHERE MainSira = '2';
    SELECT Sira AS 'Sıra No', CASE WHEN MainSira = '1' THEN '1' ELSE '2' END AS 'Main Sıra No', Kod AS 'Stok Kodu', Ad AS 'Stok Adı', Agac AS 'Ürün Ağacı No',
           Cari AS 'Müşteri Cari Hesap Kodu', CariAd AS 'Müşteri Cari Hesap Adı',
           Q2 AS Year2Quantity, TL2 AS Year2TLAmount, CAST(NULL AS FLOAT) AS Year2TLRate, E2 AS Year2EUROAmount, CAST(NULL AS FLOAT) AS Year2EURORate,
           Q1 AS Year1Quantity, TL1 AS Year1TLAmount, CAST(NULL AS FLOAT) AS Year1TLRate, E1 AS Year1EUROAmount, CAST(NULL AS FLOAT) AS Year1EURORate,
           Q0 AS Year0Quantity, TL0 AS Year0TLAmount, CAST(NULL AS FLOAT) AS Year0TLRate, E0 AS Year0EUROAmount, CAST(NULL AS FLOAT) AS Year0EURORate,
           Q AS 'Toplam Miktar', TL AS 'Toplam TL Tutar', CAST(NULL AS FLOAT) AS 'Toplam TL (%)', E AS 'Toplam EURO Tutar', CAST(NULL AS FLOAT) AS 'Toplam EURO (%)'
    FROM #Top WHERE MainSira <> '2' ORDER BY Sira;

    DROP TABLE #Top;
    DROP TABLE #Pairs;
    DROP TABLE #Lines;
    DROP TABLE #Base;
    DROP TABLE #Months;
END
GO
