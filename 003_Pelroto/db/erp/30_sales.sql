-- Sales: procedures of the sales screens, run in each ERP database.

-- Sales invoice lines (STOK63T) of the stock, customer and date ranges (dates as 'yyyy/MM/dd'),
-- priced at the stock's price-list price (STOK48T) valid on the invoice date, in TL and EURO at the
-- rates (EXCRATT) of that date: the totals the daily, monthly and stock summaries add up.
-- "Fatura Dosyası Var mı?" starts false; the screen sets it when the e-invoice PDF is on disk.
-- Called by DIZAYN_SalesTransactions and the work-order editor (DIZAYN_PlanningSaveWorkorder).
IF OBJECT_ID('MC_Sales_IXRARIA_SalesTransactions') IS NOT NULL DROP PROCEDURE MC_Sales_IXRARIA_SalesTransactions;
GO
CREATE PROCEDURE MC_Sales_IXRARIA_SalesTransactions
    @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50),
    @Current1 NVARCHAR(50), @Current2 NVARCHAR(50),
    @Date1 NVARCHAR(20), @Date2 NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    IF @Stock2 = '' SET @Stock2 = 'ZZZ';
    IF @Current2 = '' SET @Current2 = 'ZZZ';
    SELECT CONVERT(DATE, R.Tarih) AS 'Tarih', R.[Fatura No], R.[E-Fatura No], R.[Müşteri Cari Hesap Kodu], R.[Müşteri Cari Hesap Adı],
           R.[Ürün Ağacı No], R.[Stok Kodu], R.[Stok Adı], R.[Müşteri Stok Kodu], R.Birim, R.Miktar, R.Fiyat, R.[Döviz], R.Kur,
           R.Miktar * R.Fiyat * R.Kur AS 'TL Toplam Tutar',
           R.Miktar * R.Fiyat * R.Kur / R.[Euro Kuru] AS 'EURO Toplam Tutar',
           CAST(0 AS BIT) AS 'Fatura Dosyası Var mı?'
    FROM (
        SELECT T.TARIH AS 'Tarih', LTRIM(RTRIM(T.EVRAKNO)) AS 'Fatura No', LTRIM(RTRIM(T.EIRSALIYENO)) AS 'E-Fatura No',
               LTRIM(RTRIM(T.CARIHESAPKODU)) AS 'Müşteri Cari Hesap Kodu', ISNULL(LTRIM(RTRIM(C.AD)), '') AS 'Müşteri Cari Hesap Adı',
               (SELECT MAX(LTRIM(RTRIM(B.EVRAKNO))) FROM BOMU01E B WHERE B.MAMULCODE = T.KOD AND B.AKTIF_PASIF = '*') AS 'Ürün Ağacı No',
               LTRIM(RTRIM(T.KOD)) AS 'Stok Kodu', ISNULL(LTRIM(RTRIM(S0.AD)), '') AS 'Stok Adı', ISNULL(LTRIM(RTRIM(S0.REFTEXT01)), '') AS 'Müşteri Stok Kodu',
               ISNULL(LTRIM(RTRIM(S0.IUNIT)), '') AS 'Birim', T.SF_MIKTAR AS 'Miktar', ISNULL(P.PRICE, 0) AS 'Fiyat',
               ISNULL(LTRIM(RTRIM(P.PRICEUNIT)), '') AS 'Döviz',
               ISNULL((SELECT MAX(X.KURS_1) FROM EXCRATT X WHERE X.CODEFROM = P.PRICEUNIT AND X.EVRAKNOTARIH <= T.TARIH
                       AND X.EVRAKNOTARIH = (SELECT MAX(X2.EVRAKNOTARIH) FROM EXCRATT X2 WHERE X2.CODEFROM = P.PRICEUNIT AND X2.EVRAKNOTARIH <= T.TARIH)), 1) AS 'Kur',
               ISNULL((SELECT MAX(X.KURS_1) FROM EXCRATT X WHERE X.CODEFROM IN ('EUR', 'EURO') AND X.EVRAKNOTARIH <= T.TARIH
                       AND X.EVRAKNOTARIH = (SELECT MAX(X2.EVRAKNOTARIH) FROM EXCRATT X2 WHERE X2.CODEFROM IN ('EUR', 'EURO') AND X2.EVRAKNOTARIH <= T.TARIH)), 1) AS 'Euro Kuru'
        FROM STOK63T T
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

-- The same lines for GALDATRA_SalesTransactions (GALDATRA's ERP database has the same tables).
IF OBJECT_ID('MC_Sales_GALDATRA_SalesTransactions') IS NOT NULL DROP PROCEDURE MC_Sales_GALDATRA_SalesTransactions;
GO
CREATE PROCEDURE MC_Sales_GALDATRA_SalesTransactions
    @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50),
    @Current1 NVARCHAR(50), @Current2 NVARCHAR(50),
    @Date1 NVARCHAR(20), @Date2 NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    -- The same report as MC_Sales_IXRARIA_SalesTransactions, on this company's own ERP database.
    EXEC MC_Sales_IXRARIA_SalesTransactions @Stock1 = @Stock1, @Stock2 = @Stock2, @Current1 = @Current1, @Current2 = @Current2, @Date1 = @Date1, @Date2 = @Date2;
END
GO
