-- Orders: procedures of the sales-order and purchase-order screens, run in each
-- ERP database.

-- Sales-order lines of the ranges for DIZAYN_SalesOrders (the IXRARIA name is the DIZAYN screen's
-- other half) and the work-order editor: firm orders (STOK40T, 'Kesin Sipariş') and forecast orders
-- (OTOSP1L, 'Öngörü Sipariş'); dates are 'yyyy/MM/dd' text, '' / 'ZZZ' leave a range open.
-- Durum: 'Kapalı' for closed lines, else 'Geç Kalınmış' / 'Bugün' / 'Gelecek Sevkiyat' by the
-- revised delivery date against today. @Status 'Tümü' or '' keeps every line, 'Açık' the lines
-- that are not closed, any other value the lines of that Durum. @OrderForesight '' keeps both
-- kinds. Amounts: the stock's price-list price (STOK48T) valid on the order date, at the latest
-- rate (EXCRATT) of its currency, in TL and in EURO. The raw material is the active product
-- tree's first 'H' input with its stock; the stock columns add up STOK01 by warehouse (SEVKIYAT,
-- FASON, ISIL ISLEM, KAPLAMA).
-- Second result: the dispatches (STOK63T) of these lines, keyed by "Artikel No"; third: the open
-- purchase-order lines (STOK46T) of these stocks, keyed by "Stok Kodu".
IF OBJECT_ID('MC_Sales_IXRARIA_SalesOrders') IS NOT NULL DROP PROCEDURE MC_Sales_IXRARIA_SalesOrders;
GO
CREATE PROCEDURE MC_Sales_IXRARIA_SalesOrders
    @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50),
    @Current1 NVARCHAR(50), @Current2 NVARCHAR(50),
    @OrderDate1 NVARCHAR(20), @OrderDate2 NVARCHAR(20),
    @DeliveryDate1 NVARCHAR(20), @DeliveryDate2 NVARCHAR(20),
    @Status NVARCHAR(20),
    @NotCurrent1 NVARCHAR(50), @NotCurrent2 NVARCHAR(50), @NotCurrent3 NVARCHAR(50),
    @OrderForesight NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Today NVARCHAR(10);
    SET @Today = REPLACE(CONVERT(DATE, GETDATE()), '-', '/');
    IF @Stock2 = '' SET @Stock2 = 'ZZZ';
    IF @Current2 = '' SET @Current2 = 'ZZZ';
    IF @OrderDate2 = '' SET @OrderDate2 = 'ZZZ';
    IF @DeliveryDate2 = '' SET @DeliveryDate2 = 'ZZZ';

    CREATE TABLE #Lines (Tur NVARCHAR(20), EVRAKNO NVARCHAR(25), ARTNO NVARCHAR(25), MUSSIPNO NVARCHAR(25), KOD NVARCHAR(25), CARI NVARCHAR(25),
                         TARIH NVARCHAR(10), TESTARIH NVARCHAR(10), KAPALI INT, MIKTAR FLOAT, KAPANAN FLOAT, BIRIM NVARCHAR(25), ACIKLAMA NVARCHAR(250), SEBEP NVARCHAR(100));
    INSERT INTO #Lines
    SELECT 'Kesin Sipariş', LTRIM(RTRIM(EVRAKNO)), LTRIM(RTRIM(ARTNO)), LTRIM(RTRIM(MUSTERISIPNO)), LTRIM(RTRIM(KOD)), LTRIM(RTRIM(MUSTERIKODU)),
           TARIH, REV_RTESTARIH, CASE WHEN ACIKKAPALI = 'K' THEN 1 ELSE 0 END, SF_MIKTAR, SF_NETKAPANANMIK, LTRIM(RTRIM(SF_SF_UNIT)), ACIKLAMA, REFTEXT01
    FROM STOK40T
    UNION ALL
    SELECT 'Öngörü Sipariş', LTRIM(RTRIM(EVRAKNO)), LTRIM(RTRIM(ARTNO)), '', LTRIM(RTRIM(KOD)), LTRIM(RTRIM(MUSTERIKODU)),
           TARIH, TESTARIH, CASE WHEN ACIKKAPALI2 = 'K' THEN 1 ELSE 0 END, SF_MIKTAR, SF_NETKAPANANMIK, LTRIM(RTRIM(SF_SF_UNIT)), ACIKLAMA, REFTEXT01
    FROM OTOSP1L;

    DELETE FROM #Lines
    WHERE NOT (KOD BETWEEN @Stock1 AND @Stock2 AND CARI BETWEEN @Current1 AND @Current2
               AND TARIH BETWEEN @OrderDate1 AND @OrderDate2 AND TESTARIH BETWEEN @DeliveryDate1 AND @DeliveryDate2)
       OR CARI IN (@NotCurrent1, @NotCurrent2, @NotCurrent3)
       OR (@OrderForesight <> '' AND Tur <> @OrderForesight);

    CREATE TABLE #Orders (Tur NVARCHAR(20), EVRAKNO NVARCHAR(25), ARTNO NVARCHAR(25), MUSSIPNO NVARCHAR(25), KOD NVARCHAR(25), CARI NVARCHAR(25),
                          TARIH NVARCHAR(10), TESTARIH NVARCHAR(10), Durum NVARCHAR(20), MIKTAR FLOAT, KAPANAN FLOAT, BIRIM NVARCHAR(25),
                          ACIKLAMA NVARCHAR(250), SEBEP NVARCHAR(100), FIYAT FLOAT, KUR FLOAT, EUROKUR FLOAT);
    INSERT INTO #Orders
    SELECT L.Tur, L.EVRAKNO, L.ARTNO, L.MUSSIPNO, L.KOD, L.CARI, L.TARIH, L.TESTARIH,
           CASE WHEN L.KAPALI = 1 THEN 'Kapalı' WHEN L.TESTARIH < @Today THEN 'Geç Kalınmış' WHEN L.TESTARIH = @Today THEN 'Bugün' ELSE 'Gelecek Sevkiyat' END,
           L.MIKTAR, L.KAPANAN, L.BIRIM, L.ACIKLAMA, L.SEBEP,
           ISNULL((SELECT MAX(P.PRICE) FROM STOK48T P WHERE P.KOD = L.KOD AND L.TARIH BETWEEN P.KRI_TARIH_1 AND P.KRI_TARIH_2), 0),
           ISNULL((SELECT TOP 1 X.KURS_1 FROM EXCRATT X WHERE X.CODEFROM = (SELECT MAX(P.PRICEUNIT) FROM STOK48T P WHERE P.KOD = L.KOD AND L.TARIH BETWEEN P.KRI_TARIH_1 AND P.KRI_TARIH_2)
                   ORDER BY X.EVRAKNOTARIH DESC), 1),
           ISNULL((SELECT TOP 1 X.KURS_1 FROM EXCRATT X WHERE X.CODEFROM IN ('EUR', 'EURO') ORDER BY X.EVRAKNOTARIH DESC), 1)
    FROM #Lines L;

    DELETE FROM #Orders
    WHERE NOT (@Status IN ('', 'Tümü') OR (@Status = 'Açık' AND Durum <> 'Kapalı') OR Durum = @Status);

    SELECT CAST(0 AS BIT) AS 'Seçim', O.Tur AS 'Sipariş Türü', O.EVRAKNO AS 'Sipariş No', O.ARTNO AS 'Artikel No', O.MUSSIPNO AS 'Müşteri Sipariş No',
           CASE WHEN ISDATE(O.TARIH) = 1 THEN CONVERT(DATE, O.TARIH) END AS 'Sipariş Açılış Tarihi',
           O.CARI AS 'Müşteri Cari Hesap Kodu', ISNULL(LTRIM(RTRIM(C.AD)), '') AS 'Müşteri Cari Hesap Adı',
           O.KOD AS 'Stok Kodu', ISNULL(LTRIM(RTRIM(S0.AD)), '') AS 'Stok Adı', ISNULL((SELECT MAX(LTRIM(RTRIM(G.MSTOKCODE))) FROM STOK0GT G WHERE G.STOKCODE = O.KOD AND G.KOD = O.CARI), '') AS 'Müşteri Stok Kodu',
           ISNULL(LTRIM(RTRIM(S0.DEFAULT_LOCATION1)), '') AS 'Lokasyon',
           CONVERT(DATE, O.TESTARIH) AS 'Revize Teslim Tarihi', O.Durum AS 'Durum',
           O.MIKTAR AS 'Sipariş Miktarı', O.KAPANAN AS 'Sevk Edilen Miktar', O.MIKTAR - O.KAPANAN AS 'Bakiye Miktar', O.BIRIM AS 'Birim',
           O.FIYAT AS 'Fiyat', O.KUR AS 'Kur',
           O.MIKTAR * O.FIYAT * O.KUR AS 'TL Toplam Tutar', O.KAPANAN * O.FIYAT * O.KUR AS 'TL Sevk Edilen Tutar', (O.MIKTAR - O.KAPANAN) * O.FIYAT * O.KUR AS 'TL Bakiye Tutar',
           O.MIKTAR * O.FIYAT * O.KUR / O.EUROKUR AS 'EURO Toplam Tutar', O.KAPANAN * O.FIYAT * O.KUR / O.EUROKUR AS 'EURO Sevk Edilen Tutar',
           (O.MIKTAR - O.KAPANAN) * O.FIYAT * O.KUR / O.EUROKUR AS 'EURO Bakiye Tutar',
           (SELECT MAX(LTRIM(RTRIM(T.BOMREC_KAYNAKCODE))) FROM BOMU01E E JOIN BOMU01T T ON T.EVRAKNO = E.EVRAKNO AND T.BOMREC_INPUTTYPE = 'H'
            WHERE E.MAMULCODE = O.KOD AND E.AKTIF_PASIF = '*') AS 'Hammadde Stok Kodu',
           ISNULL((SELECT SUM(S1.SF_MIKTAR) FROM STOK01 S1 WHERE S1.KOD = (SELECT MAX(T.BOMREC_KAYNAKCODE) FROM BOMU01E E JOIN BOMU01T T ON T.EVRAKNO = E.EVRAKNO AND T.BOMREC_INPUTTYPE = 'H'
            WHERE E.MAMULCODE = O.KOD AND E.AKTIF_PASIF = '*')), 0) AS 'Hammadde Stok Miktarı',
           ISNULL((SELECT SUM(S1.SF_MIKTAR) FROM STOK01 S1 WHERE S1.KOD = O.KOD AND S1.AMBCODE = 'SEVKIYAT'), 0) AS 'Sevkiyat Stok Miktarı',
           ISNULL((SELECT SUM(S1.SF_MIKTAR) FROM STOK01 S1 WHERE S1.KOD = O.KOD AND S1.AMBCODE = 'FASON'), 0) AS 'Fason Stok Miktarı',
           ISNULL((SELECT SUM(S1.SF_MIKTAR) FROM STOK01 S1 WHERE S1.KOD = O.KOD AND S1.AMBCODE = 'ISIL ISLEM'), 0) AS 'Isıl İşlem Stok Miktarı',
           ISNULL((SELECT SUM(S1.SF_MIKTAR) FROM STOK01 S1 WHERE S1.KOD = O.KOD AND S1.AMBCODE = 'KAPLAMA'), 0) AS 'Kaplama Stok Miktarı',
           O.ACIKLAMA AS 'Açıklama', O.SEBEP AS 'Siparişin Kapatılma Sebebi'
    FROM #Orders O
    LEFT JOIN CARI00 C ON C.KOD = O.CARI
    LEFT JOIN STOK00 S0 ON S0.KOD = O.KOD
    ORDER BY O.TESTARIH, O.EVRAKNO, O.ARTNO;

    SELECT LTRIM(RTRIM(T.SIPARTNO)) AS 'Artikel No', LTRIM(RTRIM(T.EVRAKNO)) AS 'İrsaliye No', CONVERT(DATE, T.TARIH) AS 'İrsaliye Tarihi',
           LTRIM(RTRIM(T.EVRAKNO)) AS 'Fatura No', CONVERT(DATE, T.TARIH) AS 'Fatura Tarihi', LTRIM(RTRIM(T.EIRSALIYENO)) AS 'E-Fatura No',
           LTRIM(RTRIM(T.CARIHESAPKODU)) AS 'Müşteri Cari Hesap Kodu', LTRIM(RTRIM(T.KOD)) AS 'Stok Kodu', T.SF_MIKTAR AS 'Miktar'
    FROM STOK63T T
    WHERE LTRIM(RTRIM(T.SIPARTNO)) IN (SELECT ARTNO FROM #Orders)
    ORDER BY T.TARIH DESC, T.EVRAKNO;

    SELECT LTRIM(RTRIM(P.EVRAKNO)) AS 'Sipariş No', LTRIM(RTRIM(P.ARTNO)) AS 'Artikel No',
           LTRIM(RTRIM(P.CH_KODU)) AS 'Tedarikçi Cari Hesap Kodu', ISNULL(LTRIM(RTRIM(C.AD)), '') AS 'Tedarikçi Cari Hesap Adı',
           LTRIM(RTRIM(P.KOD)) AS 'Stok Kodu', CONVERT(DATE, P.REV_RTESTARIH) AS 'Revize Teslim Tarihi',
           CASE WHEN P.REV_RTESTARIH < @Today THEN 'Geç Kalınmış' WHEN P.REV_RTESTARIH = @Today THEN 'Bugün' ELSE 'Gelecek Sevkiyat' END AS 'Durum',
           P.SF_MIKTAR AS 'Sipariş Miktarı', P.SF_NETKAPANANMIK AS 'Teslim Alınan Miktar', P.SF_MIKTAR - P.SF_NETKAPANANMIK AS 'Bakiye Miktar'
    FROM STOK46T P
    LEFT JOIN CARI00 C ON C.KOD = P.CH_KODU
    WHERE P.ACIKKAPALI <> 'K' AND LTRIM(RTRIM(P.KOD)) IN (SELECT KOD FROM #Orders)
    ORDER BY P.REV_RTESTARIH, P.EVRAKNO;
END
GO

-- The same report for GALDATRA_SalesOrders, on this company's own ERP database.
IF OBJECT_ID('MC_Sales_GALDATRA_SalesOrders') IS NOT NULL DROP PROCEDURE MC_Sales_GALDATRA_SalesOrders;
GO
CREATE PROCEDURE MC_Sales_GALDATRA_SalesOrders
    @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50),
    @Current1 NVARCHAR(50), @Current2 NVARCHAR(50),
    @OrderDate1 NVARCHAR(20), @OrderDate2 NVARCHAR(20),
    @DeliveryDate1 NVARCHAR(20), @DeliveryDate2 NVARCHAR(20),
    @Status NVARCHAR(20),
    @NotCurrent1 NVARCHAR(50), @NotCurrent2 NVARCHAR(50), @NotCurrent3 NVARCHAR(50),
    @OrderForesight NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON;
    EXEC MC_Sales_IXRARIA_SalesOrders @Stock1 = @Stock1, @Stock2 = @Stock2, @Current1 = @Current1, @Current2 = @Current2,
         @OrderDate1 = @OrderDate1, @OrderDate2 = @OrderDate2, @DeliveryDate1 = @DeliveryDate1, @DeliveryDate2 = @DeliveryDate2,
         @Status = @Status, @NotCurrent1 = @NotCurrent1, @NotCurrent2 = @NotCurrent2, @NotCurrent3 = @NotCurrent3, @OrderForesight = @OrderForesight;
END
GO

-- The note ("Açıklama") of the order line @OrderId (its Artikel No), firm or forecast.
IF OBJECT_ID('MC_Sales_DIZAYN_SalesOrders_UpdateRecord') IS NOT NULL DROP PROCEDURE MC_Sales_DIZAYN_SalesOrders_UpdateRecord;
GO
CREATE PROCEDURE MC_Sales_DIZAYN_SalesOrders_UpdateRecord
    @OrderId NVARCHAR(25), @Notes NVARCHAR(250)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE STOK40T SET ACIKLAMA = ISNULL(@Notes, '') WHERE LTRIM(RTRIM(ARTNO)) = @OrderId;
    UPDATE OTOSP1L SET ACIKLAMA = ISNULL(@Notes, '') WHERE LTRIM(RTRIM(ARTNO)) = @OrderId;
END
GO

IF OBJECT_ID('MC_Sales_GALDATRA_SalesOrders_UpdateRecord') IS NOT NULL DROP PROCEDURE MC_Sales_GALDATRA_SalesOrders_UpdateRecord;
GO
CREATE PROCEDURE MC_Sales_GALDATRA_SalesOrders_UpdateRecord
    @OrderId NVARCHAR(25), @Notes NVARCHAR(250)
AS
BEGIN
    SET NOCOUNT ON;
    EXEC MC_Sales_DIZAYN_SalesOrders_UpdateRecord @OrderId = @OrderId, @Notes = @Notes;
END
GO

-- Purchase-order lines (STOK46T) of the ranges for DIZAYN_PurchaseOrders (the IXRARIA name is the
-- DIZAYN screen's other half); dates are 'yyyy/MM/dd' text, '' / 'ZZZ' leave a range open. Durum
-- and @Status as for the sales orders; @NotCurrent1-3 leave suppliers out. Amounts: the stock's
-- price-list price (STOK48T) valid on the order date, at the latest rate (EXCRATT) of its
-- currency, in TL and in EURO. "Malzeme Cinsi" and "Model No" are the stock's group codes 2 and 3.
-- Second result: the receipts (STOK68T) of these lines, keyed by "Sipariş Artikel No"; third: the
-- open sales-order lines (STOK40T) of these stocks, keyed by "Stok Kodu".
IF OBJECT_ID('MC_Purchase_IXRARIA_PurchaseOrders') IS NOT NULL DROP PROCEDURE MC_Purchase_IXRARIA_PurchaseOrders;
GO
CREATE PROCEDURE MC_Purchase_IXRARIA_PurchaseOrders
    @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50),
    @Current1 NVARCHAR(50), @Current2 NVARCHAR(50),
    @OrderDate1 NVARCHAR(20), @OrderDate2 NVARCHAR(20),
    @DeliveryDate1 NVARCHAR(20), @DeliveryDate2 NVARCHAR(20),
    @Status NVARCHAR(20),
    @NotCurrent1 NVARCHAR(50), @NotCurrent2 NVARCHAR(50), @NotCurrent3 NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Today NVARCHAR(10);
    SET @Today = REPLACE(CONVERT(DATE, GETDATE()), '-', '/');
    IF @Stock2 = '' SET @Stock2 = 'ZZZ';
    IF @Current2 = '' SET @Current2 = 'ZZZ';
    IF @OrderDate2 = '' SET @OrderDate2 = 'ZZZ';
    IF @DeliveryDate2 = '' SET @DeliveryDate2 = 'ZZZ';

    CREATE TABLE #Orders (EVRAKNO NVARCHAR(25), ARTNO NVARCHAR(25), KOD NVARCHAR(25), CARI NVARCHAR(25), TARIH NVARCHAR(10), TESTARIH NVARCHAR(10),
                          Durum NVARCHAR(20), MIKTAR FLOAT, KAPANAN FLOAT, FIYAT FLOAT, KUR FLOAT, EUROKUR FLOAT);
    INSERT INTO #Orders
    SELECT LTRIM(RTRIM(P.EVRAKNO)), LTRIM(RTRIM(P.ARTNO)), LTRIM(RTRIM(P.KOD)), LTRIM(RTRIM(P.CH_KODU)), P.TARIH, P.REV_RTESTARIH,
           CASE WHEN P.ACIKKAPALI = 'K' THEN 'Kapalı' WHEN P.REV_RTESTARIH < @Today THEN 'Geç Kalınmış' WHEN P.REV_RTESTARIH = @Today THEN 'Bugün' ELSE 'Gelecek Sevkiyat' END,
           P.SF_MIKTAR, P.SF_NETKAPANANMIK,
           ISNULL((SELECT MAX(F.PRICE) FROM STOK48T F WHERE F.KOD = P.KOD AND P.TARIH BETWEEN F.KRI_TARIH_1 AND F.KRI_TARIH_2), 0),
           ISNULL((SELECT TOP 1 X.KURS_1 FROM EXCRATT X WHERE X.CODEFROM = (SELECT MAX(F.PRICEUNIT) FROM STOK48T F WHERE F.KOD = P.KOD AND P.TARIH BETWEEN F.KRI_TARIH_1 AND F.KRI_TARIH_2)
                   ORDER BY X.EVRAKNOTARIH DESC), 1),
           ISNULL((SELECT TOP 1 X.KURS_1 FROM EXCRATT X WHERE X.CODEFROM IN ('EUR', 'EURO') ORDER BY X.EVRAKNOTARIH DESC), 1)
    FROM STOK46T P
    WHERE P.KOD BETWEEN @Stock1 AND @Stock2 AND P.CH_KODU BETWEEN @Current1 AND @Current2
      AND P.TARIH BETWEEN @OrderDate1 AND @OrderDate2 AND P.REV_RTESTARIH BETWEEN @DeliveryDate1 AND @DeliveryDate2
      AND LTRIM(RTRIM(P.CH_KODU)) NOT IN (@NotCurrent1, @NotCurrent2, @NotCurrent3);

    DELETE FROM #Orders
    WHERE NOT (@Status IN ('', 'Tümü') OR (@Status = 'Açık' AND Durum <> 'Kapalı') OR Durum = @Status);

    SELECT CAST(0 AS BIT) AS 'Seçim', O.EVRAKNO AS 'Sipariş No', O.ARTNO AS 'Artikel No',
           CASE WHEN ISDATE(O.TARIH) = 1 THEN CONVERT(DATE, O.TARIH) END AS 'Sipariş Açılış Tarihi',
           O.CARI AS 'Tedarikçi Cari Hesap Kodu', ISNULL(LTRIM(RTRIM(C.AD)), '') AS 'Tedarikçi Cari Hesap Adı',
           O.KOD AS 'Stok Kodu', ISNULL(LTRIM(RTRIM(S0.AD)), '') AS 'Stok Adı', ISNULL(LTRIM(RTRIM(S0.REFTEXT01)), '') AS 'Tedarikçi Stok Kodu',
           ISNULL(LTRIM(RTRIM(S0.GK_2)), '') AS 'Malzeme Cinsi', ISNULL(LTRIM(RTRIM(S0.GK_3)), '') AS 'Model No',
           CONVERT(DATE, O.TESTARIH) AS 'Revize Teslim Tarihi', O.Durum AS 'Durum',
           O.MIKTAR AS 'Sipariş Miktarı', O.KAPANAN AS 'Sevk Edilen Miktar', O.MIKTAR - O.KAPANAN AS 'Bakiye Miktar', ISNULL(LTRIM(RTRIM(S0.IUNIT)), '') AS 'Birim',
           O.FIYAT AS 'Fiyat', O.KUR AS 'Kur',
           O.MIKTAR * O.FIYAT * O.KUR AS 'TL Toplam Tutar', O.KAPANAN * O.FIYAT * O.KUR AS 'TL Sevk Edilen Tutar', (O.MIKTAR - O.KAPANAN) * O.FIYAT * O.KUR AS 'TL Bakiye Tutar',
           O.MIKTAR * O.FIYAT * O.KUR / O.EUROKUR AS 'EURO Toplam Tutar', O.KAPANAN * O.FIYAT * O.KUR / O.EUROKUR AS 'EURO Sevk Edilen Tutar',
           (O.MIKTAR - O.KAPANAN) * O.FIYAT * O.KUR / O.EUROKUR AS 'EURO Bakiye Tutar'
    FROM #Orders O
    LEFT JOIN CARI00 C ON C.KOD = O.CARI
    LEFT JOIN STOK00 S0 ON S0.KOD = O.KOD
    ORDER BY O.TESTARIH, O.EVRAKNO, O.ARTNO;

    SELECT LTRIM(RTRIM(T.SIPARTNO)) AS 'Sipariş Artikel No', LTRIM(RTRIM(T.EVRAKNO)) AS 'İrsaliye No', CONVERT(DATE, T.TARIH) AS 'İrsaliye Tarihi',
           LTRIM(RTRIM(T.EVRAKNO)) AS 'Fatura No', CONVERT(DATE, T.TARIH) AS 'Fatura Tarihi',
           LTRIM(RTRIM(T.CARIHESAPKODU)) AS 'Tedarikçi Cari Hesap Kodu', LTRIM(RTRIM(T.KOD)) AS 'Stok Kodu', T.SF_MIKTAR AS 'Miktar'
    FROM STOK68T T
    WHERE LTRIM(RTRIM(T.SIPARTNO)) IN (SELECT ARTNO FROM #Orders)
    ORDER BY T.TARIH DESC, T.EVRAKNO;

    SELECT LTRIM(RTRIM(S40.EVRAKNO)) AS 'Sipariş No', LTRIM(RTRIM(S40.ARTNO)) AS 'Artikel No',
           LTRIM(RTRIM(S40.MUSTERIKODU)) AS 'Müşteri Cari Hesap Kodu', ISNULL(LTRIM(RTRIM(C.AD)), '') AS 'Müşteri Cari Hesap Adı',
           LTRIM(RTRIM(S40.KOD)) AS 'Stok Kodu', CONVERT(DATE, S40.REV_RTESTARIH) AS 'Revize Teslim Tarihi',
           CASE WHEN S40.REV_RTESTARIH < @Today THEN 'Geç Kalınmış' WHEN S40.REV_RTESTARIH = @Today THEN 'Bugün' ELSE 'Gelecek Sevkiyat' END AS 'Durum',
           S40.SF_MIKTAR AS 'Sipariş Miktarı', S40.SF_NETKAPANANMIK AS 'Sevk Edilen Miktar', S40.SF_MIKTAR - S40.SF_NETKAPANANMIK AS 'Bakiye Miktar'
    FROM STOK40T S40
    LEFT JOIN CARI00 C ON C.KOD = S40.MUSTERIKODU
    WHERE S40.ACIKKAPALI <> 'K' AND LTRIM(RTRIM(S40.KOD)) IN (SELECT KOD FROM #Orders)
    ORDER BY S40.REV_RTESTARIH, S40.EVRAKNO;
END
GO

-- The same report for GALDATRA_PurchaseOrders, on this company's own ERP database.
IF OBJECT_ID('MC_Purchase_GALDATRA_PurchaseOrders') IS NOT NULL DROP PROCEDURE MC_Purchase_GALDATRA_PurchaseOrders;
GO
CREATE PROCEDURE MC_Purchase_GALDATRA_PurchaseOrders
    @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50),
    @Current1 NVARCHAR(50), @Current2 NVARCHAR(50),
    @OrderDate1 NVARCHAR(20), @OrderDate2 NVARCHAR(20),
    @DeliveryDate1 NVARCHAR(20), @DeliveryDate2 NVARCHAR(20),
    @Status NVARCHAR(20),
    @NotCurrent1 NVARCHAR(50), @NotCurrent2 NVARCHAR(50), @NotCurrent3 NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON;
    EXEC MC_Purchase_IXRARIA_PurchaseOrders @Stock1 = @Stock1, @Stock2 = @Stock2, @Current1 = @Current1, @Current2 = @Current2,
         @OrderDate1 = @OrderDate1, @OrderDate2 = @OrderDate2, @DeliveryDate1 = @DeliveryDate1, @DeliveryDate2 = @DeliveryDate2,
         @Status = @Status, @NotCurrent1 = @NotCurrent1, @NotCurrent2 = @NotCurrent2, @NotCurrent3 = @NotCurrent3;
END
GO
