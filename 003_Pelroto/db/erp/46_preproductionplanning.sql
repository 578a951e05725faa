-- ERP-side procedures of the pre-production plan (DIZAYN_PreProductionPlanning): a
-- week's saved plan (Pelroto's PRE_PRODUCTION_PLAN_MAIN / _DETAIL) with the ERP names and figures
-- the plan grid fills in as a row is typed, and the open sales-order pool. Run in each ERP database
-- after 10_tables.sql. Dates are 'yyyy/MM/dd' text as the ERP keeps them.

IF OBJECT_ID('MC_Planning_DIZAYN_PreProductionPlanning') IS NOT NULL DROP PROCEDURE MC_Planning_DIZAYN_PreProductionPlanning;
GO
-- Result sets: 0 the plan's header, 1 its rows in row order. As the grid's cell handler computes
-- them: cycle time is the active product tree's line for the row's workstation (BOMREC_KAYNAK0
-- hours × 3600, 2 places), the per-shift quantity the saved one, gross weight the KG inputs of
-- the recipe (_RECETE) × 1000, total KG quantity × gross weight / 1000 (empty when 0); the
-- customer's stock code (STOK0GT) is looked up under 'DK' + the code from its third character
-- for codes starting with D, the first by KOD, SRNUM.
CREATE PROCEDURE MC_Planning_DIZAYN_PreProductionPlanning
    @RecordNo NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT M.RecordNo, M.Notes, M.StartDate, M.EndDate
    FROM Pelroto.dbo.PRE_PRODUCTION_PLAN_MAIN M
    WHERE M.RecordNo = @RecordNo;

    SELECT Q.[Satır No], Q.[Stok Kodu], Q.[Stok Adı], Q.[Tezgah Kodu], Q.[Tezgah Adı],
           Q.[Operasyon Kodu], Q.[Operasyon Adı], Q.[Müşteri Cari Hesap Kodu], Q.[Müşteri Cari Hesap Adı],
           Q.[Müşteri Stok Kodu], Q.[Malzeme Cinsi], Q.[Brüt Ağırlık], Q.[Çevrim Süresi],
           Q.[Vardiyada Üretilecek Miktar], Q.[Toplam Üretilecek Miktar],
           CAST(NULLIF(Q.[Toplam Üretilecek Miktar] * Q.[Brüt Ağırlık] / 1000, 0) AS FLOAT) AS 'Toplam KG',
           Q.[Çalışılacak Vardiya], Q.[Başlangıç Tarihi], Q.[Bitiş Tarihi], Q.[Açıklama]
    FROM (
        SELECT CAST(D.RowNumber AS INT) AS 'Satır No',
               LTRIM(RTRIM(D.StockCode)) AS 'Stok Kodu',
               LTRIM(RTRIM(S0.AD)) AS 'Stok Adı',
               LTRIM(RTRIM(D.ClientCode)) AS 'Tezgah Kodu',
               LTRIM(RTRIM(I00.AD)) AS 'Tezgah Adı',
               LTRIM(RTRIM(D.OperationCode)) AS 'Operasyon Kodu',
               LTRIM(RTRIM(I01.AD)) AS 'Operasyon Adı',
               LTRIM(RTRIM(D.CurrentCode)) AS 'Müşteri Cari Hesap Kodu',
               LTRIM(RTRIM(C0.AD)) AS 'Müşteri Cari Hesap Adı',
               (SELECT TOP 1 LTRIM(RTRIM(G.MSTOKCODE)) FROM STOK0GT G
                WHERE G.KOD = D.CurrentCode
                  AND G.STOKCODE = CASE WHEN D.StockCode LIKE 'D%' THEN 'DK' + SUBSTRING(D.StockCode, 3, 24) ELSE D.StockCode END
                ORDER BY G.KOD, G.SRNUM) AS 'Müşteri Stok Kodu',
               LTRIM(RTRIM(S0.GK_3)) AS 'Malzeme Cinsi',
               CAST((SELECT SUM(R.BOMREC_KAYNAK0) * 1000 FROM _RECETE R
                     LEFT JOIN STOK00 S1 ON S1.KOD = R.BOMREC_KAYNAKCODE
                     WHERE R.BOMREC_CODE = D.StockCode AND R.BOMREC_KAYNAKCODE LIKE 'H%' AND S1.IUNIT = 'KG' AND R.BOMREC_INPUTTYPE = 'H') AS FLOAT) AS 'Brüt Ağırlık',
               CAST((SELECT TOP 1 ROUND(B01T.BOMREC_KAYNAK0 * 3600, 2) FROM BOMU01E B01E
                     JOIN BOMU01T B01T ON B01T.EVRAKNO = B01E.EVRAKNO AND B01T.BOMREC_INPUTTYPE = 'I' AND B01T.BOMREC_KAYNAKCODE = D.ClientCode
                     WHERE B01E.MAMULCODE = D.StockCode AND B01E.AKTIF_PASIF = '*') AS FLOAT) AS 'Çevrim Süresi',
               CAST(D.ShiftProductionQuantity AS FLOAT) AS 'Vardiyada Üretilecek Miktar',
               CAST(D.TotalProductionQuantity AS FLOAT) AS 'Toplam Üretilecek Miktar',
               CAST(D.ShiftCount AS FLOAT) AS 'Çalışılacak Vardiya',
               CAST(D.StartDate AS DATETIME) AS 'Başlangıç Tarihi',
               CAST(D.EndDate AS DATETIME) AS 'Bitiş Tarihi',
               D.Notes AS 'Açıklama'
        FROM Pelroto.dbo.PRE_PRODUCTION_PLAN_DETAIL D
        LEFT JOIN STOK00 S0 ON S0.KOD = D.StockCode
        LEFT JOIN IMLT00 I00 ON I00.KOD = D.ClientCode
        LEFT JOIN IMLT01 I01 ON I01.KOD = D.OperationCode
        LEFT JOIN CARI00 C0 ON C0.KOD = D.CurrentCode
        WHERE D.RecordNo = @RecordNo
    ) Q
    ORDER BY Q.[Satır No];
END
GO

IF OBJECT_ID('MC_Planning_DIZAYN_PreProductionPlanning_SalesOrdersPool') IS NOT NULL DROP PROCEDURE MC_Planning_DIZAYN_PreProductionPlanning_SalesOrdersPool;
GO
-- The open sales-order lines (STOK40T not closed, a balance left, a revised delivery date), by
-- that date; the weekly summary marks a planned stock red when one of them is late, yellow when
-- one is due today.
CREATE PROCEDURE MC_Planning_DIZAYN_PreProductionPlanning_SalesOrdersPool
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(S40T.EVRAKNO)) AS 'Sipariş No',
           LTRIM(RTRIM(S40T.ARTNO)) AS 'Sipariş Artikel No',
           LTRIM(RTRIM(S40T.MUSTERIKODU)) AS 'Cari Hesap Kodu',
           LTRIM(RTRIM(C0.AD)) AS 'Cari Hesap Adı',
           LTRIM(RTRIM(S40T.KOD)) AS 'Stok Kodu',
           LTRIM(RTRIM(S0.AD)) AS 'Stok Adı',
           CONVERT(DATE, S40T.REV_RTESTARIH) AS 'Revize Teslim Tarihi',
           LTRIM(RTRIM(S40T.SF_SF_UNIT)) AS 'Birim',
           S40T.SF_MIKTAR AS 'Sipariş Miktarı',
           S40T.SF_NETKAPANANMIK AS 'Sevk Edilen Miktar',
           S40T.SF_MIKTAR - S40T.SF_NETKAPANANMIK AS 'Bakiye Miktar'
    FROM STOK40T S40T
    LEFT JOIN STOK00 S0 ON S0.KOD = S40T.KOD
    LEFT JOIN CARI00 C0 ON C0.KOD = S40T.MUSTERIKODU
    WHERE S40T.ACIKKAPALI <> 'K' AND S40T.SF_MIKTAR - S40T.SF_NETKAPANANMIK > 0 AND S40T.REV_RTESTARIH <> ''
    ORDER BY S40T.REV_RTESTARIH, S40T.EVRAKNO, S40T.ARTNO;
END
GO
