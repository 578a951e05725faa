-- Purchase: procedures of the purchase screens, run in each ERP database.

-- Purchase receipts (STOK68T) of the stock, supplier and date ranges (dates as 'yyyy/MM/dd'), priced
-- at the stock's price-list price (STOK48T) valid on the receipt date, in TL and EURO at the rates
-- (EXCRATT) of that date. Called by DIZAYN_PurchaseTransactions (the IXRARIA half of the screen).
IF OBJECT_ID('MC_Purchase_IXRARIA_PurchaseTransactions') IS NOT NULL DROP PROCEDURE MC_Purchase_IXRARIA_PurchaseTransactions;
GO
CREATE PROCEDURE MC_Purchase_IXRARIA_PurchaseTransactions
    @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50),
    @Current1 NVARCHAR(50), @Current2 NVARCHAR(50),
    @Date1 NVARCHAR(20), @Date2 NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    -- The same report as MC_Purchase_GALDATRA_PurchaseTransactions, on this company's own ERP database.
    EXEC MC_Purchase_GALDATRA_PurchaseTransactions @Stock1 = @Stock1, @Stock2 = @Stock2, @Current1 = @Current1, @Current2 = @Current2, @Date1 = @Date1, @Date2 = @Date2;
END
GO

-- Purchase receipts (STOK68T) of the stock, supplier and date ranges (dates as 'yyyy/MM/dd'), priced
-- at the stock's price-list price (STOK48T) valid on the receipt date, in TL and EURO at the rates
-- (EXCRATT) of that date. Called by GALDATRA_PurchaseTransactions.
IF OBJECT_ID('MC_Purchase_GALDATRA_PurchaseTransactions') IS NOT NULL DROP PROCEDURE MC_Purchase_GALDATRA_PurchaseTransactions;
GO
CREATE PROCEDURE MC_Purchase_GALDATRA_PurchaseTransactions
    @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50),
    @Current1 NVARCHAR(50), @Current2 NVARCHAR(50),
    @Date1 NVARCHAR(20), @Date2 NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    IF @Stock2 = '' SET @Stock2 = 'ZZZ';
    IF @Current2 = '' SET @Current2 = 'ZZZ';
    SELECT R.Tarih, R.[Fatura No], R.[Tedarikçi Cari Hesap Kodu], R.[Tedarikçi Cari Hesap Adı], R.[Ürün Ağacı No],
           R.[Stok Kodu], R.[Stok Adı], R.[Tedarikçi Stok Kodu], R.Birim, R.Miktar, R.Fiyat, R.[Döviz], R.Kur,
           R.Miktar * R.Fiyat * R.Kur AS 'TL Toplam Tutar',
           R.Miktar * R.Fiyat * R.Kur / R.[Euro Kuru] AS 'EURO Toplam Tutar'
    FROM (
        SELECT T.TARIH AS 'Tarih', LTRIM(RTRIM(T.EVRAKNO)) AS 'Fatura No',
               LTRIM(RTRIM(T.CARIHESAPKODU)) AS 'Tedarikçi Cari Hesap Kodu', LTRIM(RTRIM(C.AD)) AS 'Tedarikçi Cari Hesap Adı',
               (SELECT MAX(LTRIM(RTRIM(B.EVRAKNO))) FROM BOMU01E B WHERE B.MAMULCODE = T.KOD AND B.AKTIF_PASIF = '*') AS 'Ürün Ağacı No',
               LTRIM(RTRIM(T.KOD)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', LTRIM(RTRIM(S0.REFTEXT01)) AS 'Tedarikçi Stok Kodu',
               LTRIM(RTRIM(S0.IUNIT)) AS 'Birim', T.SF_MIKTAR AS 'Miktar', ISNULL(P.PRICE, 0) AS 'Fiyat',
               ISNULL(LTRIM(RTRIM(P.PRICEUNIT)), '') AS 'Döviz',
               ISNULL((SELECT MAX(X.KURS_1) FROM EXCRATT X WHERE X.CODEFROM = P.PRICEUNIT AND X.EVRAKNOTARIH <= T.TARIH
                       AND X.EVRAKNOTARIH = (SELECT MAX(X2.EVRAKNOTARIH) FROM EXCRATT X2 WHERE X2.CODEFROM = P.PRICEUNIT AND X2.EVRAKNOTARIH <= T.TARIH)), 1) AS 'Kur',
               ISNULL((SELECT MAX(X.KURS_1) FROM EXCRATT X WHERE X.CODEFROM IN ('EUR', 'EURO') AND X.EVRAKNOTARIH <= T.TARIH
                       AND X.EVRAKNOTARIH = (SELECT MAX(X2.EVRAKNOTARIH) FROM EXCRATT X2 WHERE X2.CODEFROM IN ('EUR', 'EURO') AND X2.EVRAKNOTARIH <= T.TARIH)), 1) AS 'Euro Kuru'
        FROM STOK68T T
        LEFT JOIN CARI00 C ON C.KOD = T.CARIHESAPKODU
        LEFT JOIN STOK00 S0 ON S0.KOD = T.KOD
        LEFT JOIN STOK48T P ON P.KOD = T.KOD AND T.TARIH BETWEEN P.KRI_TARIH_1 AND P.KRI_TARIH_2
        WHERE T.KOD BETWEEN @Stock1 AND @Stock2
          AND T.CARIHESAPKODU BETWEEN @Current1 AND @Current2
          AND T.TARIH BETWEEN @Date1 AND @Date2
    ) R
    ORDER BY R.Tarih DESC, R.[Fatura No];
END
GO
