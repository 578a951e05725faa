-- Finance balance-aging procedures: customer receivables and supplier payables aged by
-- due date into the period before the chosen date (BAKIYE) and nine periods from it (DONEM0 ..
-- DONEM8, weekly or monthly; DONEM8 is open-ended), with the documents behind them. ERP side: run
-- in each ERP database as it is (no CREATE DATABASE / USE), e.g. sqlcmd -d DIZAYN2026 -i
-- 38_financeaging.sql. Customers are the 120 accounts (receivable = debit less credit), suppliers
-- the 320 accounts (payable = credit less debit), read from CARI00 and the movements in CARI01T.
-- Each company has its own procedure name (MC_ + the DBTasks method's name); the bodies are the
-- same. Result set 0: one row per account; result set 1: its documents (the screens merge even
-- sets into the summary grid and odd sets into the detail grid). A sales invoice's (STOK70)
-- e-invoice number is that of its lines (STOK63T), a purchase invoice's (STOK74) that of its lines
-- (STOK68T); it names the invoice's PDF.

IF OBJECT_ID('MC_Finance_DIZAYN_CustomersBalanceAging') IS NOT NULL DROP PROCEDURE MC_Finance_DIZAYN_CustomersBalanceAging;
GO
CREATE PROCEDURE MC_Finance_DIZAYN_CustomersBalanceAging
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @Date NVARCHAR(10), @ReportType NVARCHAR(20))
AS
BEGIN
    SET NOCOUNT ON;
    -- Summary: one row per account in [@Current1, @Current2] with movements; BAKIYE holds what
    -- fell due before @Date ('yyyy/MM/dd'), DONEMn what falls due in the n-th week (days 7n to
    -- 7n+6 from @Date) or month (calendar months from @Date's) and DONEM8 everything later.
    WITH A AS (
        SELECT LTRIM(RTRIM(M.KOD)) AS KOD, LTRIM(RTRIM(C.AD)) AS AD, LTRIM(RTRIM(M.PARABIRIMI)) AS PB, M.KUR AS KUR,
               M.BORC - M.ALACAK AS A,
               CASE WHEN CONVERT(DATE, M.VADETARIHI) < CONVERT(DATE, @Date) THEN -1 WHEN @ReportType = N'Haftalık' AND DATEDIFF(DAY, CONVERT(DATE, @Date), CONVERT(DATE, M.VADETARIHI)) / 7 >= 8 THEN 8 WHEN @ReportType = N'Haftalık' THEN DATEDIFF(DAY, CONVERT(DATE, @Date), CONVERT(DATE, M.VADETARIHI)) / 7 WHEN DATEDIFF(MONTH, CONVERT(DATE, @Date), CONVERT(DATE, M.VADETARIHI)) >= 8 THEN 8 ELSE DATEDIFF(MONTH, CONVERT(DATE, @Date), CONVERT(DATE, M.VADETARIHI)) END AS P
        FROM CARI01T M JOIN CARI00 C ON C.KOD = M.KOD
        WHERE M.KOD LIKE '120%' AND LTRIM(RTRIM(M.KOD)) >= @Current1 AND LTRIM(RTRIM(M.KOD)) <= @Current2
    )
    SELECT A.KOD AS 'Cari Hesap Kodu',
           A.AD AS 'Cari Hesap Adı',
           CAST(NULL AS INT) AS 'Ödeme Günü',
           CAST('' AS NVARCHAR(50)) AS 'Banka',
           CAST('' AS NVARCHAR(50)) AS 'IBAN',
           ISNULL(SUM(A.A), 0) AS 'Borç Bakiyesi (TL)',
           ISNULL(SUM(CASE WHEN A.PB IN ('EUR', 'EURO') AND A.KUR <> 0 THEN A.A / A.KUR ELSE 0 END), 0) AS 'Borç Bakiyesi (EURO)',
           ISNULL(SUM(CASE WHEN A.P = -1 THEN A.A ELSE 0 END), 0) AS 'BAKIYE',
           ISNULL(SUM(CASE WHEN A.P = 0 THEN A.A ELSE 0 END), 0) AS 'DONEM0',
           ISNULL(SUM(CASE WHEN A.P = 1 THEN A.A ELSE 0 END), 0) AS 'DONEM1',
           ISNULL(SUM(CASE WHEN A.P = 2 THEN A.A ELSE 0 END), 0) AS 'DONEM2',
           ISNULL(SUM(CASE WHEN A.P = 3 THEN A.A ELSE 0 END), 0) AS 'DONEM3',
           ISNULL(SUM(CASE WHEN A.P = 4 THEN A.A ELSE 0 END), 0) AS 'DONEM4',
           ISNULL(SUM(CASE WHEN A.P = 5 THEN A.A ELSE 0 END), 0) AS 'DONEM5',
           ISNULL(SUM(CASE WHEN A.P = 6 THEN A.A ELSE 0 END), 0) AS 'DONEM6',
           ISNULL(SUM(CASE WHEN A.P = 7 THEN A.A ELSE 0 END), 0) AS 'DONEM7',
           ISNULL(SUM(CASE WHEN A.P = 8 THEN A.A ELSE 0 END), 0) AS 'DONEM8'
    FROM A
    GROUP BY A.KOD, A.AD
    ORDER BY A.KOD;

    -- Detail: the documents behind the summary, with the days from document to due date.
    SELECT LTRIM(RTRIM(M.MODUL)) AS 'Modül Kodu',
           LTRIM(RTRIM(M.KOD)) AS 'Cari Hesap Kodu',
           LTRIM(RTRIM(C.AD)) AS 'Cari Hesap Adı',
           LTRIM(RTRIM(M.EVRAKNO)) AS 'Belge No',
           CONVERT(DATE, M.TARIH) AS 'İşlem Tarihi',
           CONVERT(DATE, M.VADETARIHI) AS 'Vade Tarihi',
           DATEDIFF(DAY, CONVERT(DATE, M.TARIH), CONVERT(DATE, M.VADETARIHI)) AS 'Fark (gün)',
           LTRIM(RTRIM(M.ACIKLAMA)) AS 'Açıklama',
           LTRIM(RTRIM(M.PARABIRIMI)) AS 'Para Birimi',
           M.BORC - M.ALACAK AS 'Tutar (TL)',
           (SELECT MAX(NULLIF(LTRIM(RTRIM(T.EIRSALIYENO)), '')) FROM STOK63T T WHERE T.EVRAKNO = M.EVRAKNO AND M.MODUL = 'STOK70') AS 'E-Fatura No'
    FROM CARI01T M JOIN CARI00 C ON C.KOD = M.KOD
    WHERE M.KOD LIKE '120%' AND LTRIM(RTRIM(M.KOD)) >= @Current1 AND LTRIM(RTRIM(M.KOD)) <= @Current2
    ORDER BY M.KOD, M.VADETARIHI, M.EVRAKNO;
END
GO

IF OBJECT_ID('MC_Finance_DIZAYN_SuppliersBalanceAging') IS NOT NULL DROP PROCEDURE MC_Finance_DIZAYN_SuppliersBalanceAging;
GO
CREATE PROCEDURE MC_Finance_DIZAYN_SuppliersBalanceAging
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @Date NVARCHAR(10), @ReportType NVARCHAR(20))
AS
BEGIN
    SET NOCOUNT ON;
    -- Summary: one row per account in [@Current1, @Current2] with movements; BAKIYE holds what
    -- fell due before @Date ('yyyy/MM/dd'), DONEMn what falls due in the n-th week (days 7n to
    -- 7n+6 from @Date) or month (calendar months from @Date's) and DONEM8 everything later.
    WITH A AS (
        SELECT LTRIM(RTRIM(M.KOD)) AS KOD, LTRIM(RTRIM(C.AD)) AS AD, LTRIM(RTRIM(M.PARABIRIMI)) AS PB, M.KUR AS KUR,
               M.ALACAK - M.BORC AS A,
               CASE WHEN CONVERT(DATE, M.VADETARIHI) < CONVERT(DATE, @Date) THEN -1 WHEN @ReportType = N'Haftalık' AND DATEDIFF(DAY, CONVERT(DATE, @Date), CONVERT(DATE, M.VADETARIHI)) / 7 >= 8 THEN 8 WHEN @ReportType = N'Haftalık' THEN DATEDIFF(DAY, CONVERT(DATE, @Date), CONVERT(DATE, M.VADETARIHI)) / 7 WHEN DATEDIFF(MONTH, CONVERT(DATE, @Date), CONVERT(DATE, M.VADETARIHI)) >= 8 THEN 8 ELSE DATEDIFF(MONTH, CONVERT(DATE, @Date), CONVERT(DATE, M.VADETARIHI)) END AS P
        FROM CARI01T M JOIN CARI00 C ON C.KOD = M.KOD
        WHERE M.KOD LIKE '320%' AND LTRIM(RTRIM(M.KOD)) >= @Current1 AND LTRIM(RTRIM(M.KOD)) <= @Current2
    )
    SELECT A.KOD AS 'Cari Hesap Kodu',
           A.AD AS 'Cari Hesap Adı',
           CAST(NULL AS INT) AS 'Ödeme Günü',
           CAST('' AS NVARCHAR(50)) AS 'Banka',
           CAST('' AS NVARCHAR(50)) AS 'IBAN',
           ISNULL(SUM(A.A), 0) AS 'Alacak Bakiyesi (TL)',
           ISNULL(SUM(CASE WHEN A.PB IN ('EUR', 'EURO') AND A.KUR <> 0 THEN A.A / A.KUR ELSE 0 END), 0) AS 'Alacak Bakiyesi (EURO)',
           ISNULL(SUM(CASE WHEN A.P = -1 THEN A.A ELSE 0 END), 0) AS 'BAKIYE',
           ISNULL(SUM(CASE WHEN A.P = 0 THEN A.A ELSE 0 END), 0) AS 'DONEM0',
           ISNULL(SUM(CASE WHEN A.P = 1 THEN A.A ELSE 0 END), 0) AS 'DONEM1',
           ISNULL(SUM(CASE WHEN A.P = 2 THEN A.A ELSE 0 END), 0) AS 'DONEM2',
           ISNULL(SUM(CASE WHEN A.P = 3 THEN A.A ELSE 0 END), 0) AS 'DONEM3',
           ISNULL(SUM(CASE WHEN A.P = 4 THEN A.A ELSE 0 END), 0) AS 'DONEM4',
           ISNULL(SUM(CASE WHEN A.P = 5 THEN A.A ELSE 0 END), 0) AS 'DONEM5',
           ISNULL(SUM(CASE WHEN A.P = 6 THEN A.A ELSE 0 END), 0) AS 'DONEM6',
           ISNULL(SUM(CASE WHEN A.P = 7 THEN A.A ELSE 0 END), 0) AS 'DONEM7',
           ISNULL(SUM(CASE WHEN A.P = 8 THEN A.A ELSE 0 END), 0) AS 'DONEM8'
    FROM A
    GROUP BY A.KOD, A.AD
    ORDER BY A.KOD;

    -- Detail: the documents behind the summary, with the days from document to due date.
    SELECT LTRIM(RTRIM(M.MODUL)) AS 'Modül Kodu',
           LTRIM(RTRIM(M.KOD)) AS 'Cari Hesap Kodu',
           LTRIM(RTRIM(C.AD)) AS 'Cari Hesap Adı',
           LTRIM(RTRIM(M.EVRAKNO)) AS 'Belge No',
           CONVERT(DATE, M.TARIH) AS 'İşlem Tarihi',
           CONVERT(DATE, M.VADETARIHI) AS 'Vade Tarihi',
           DATEDIFF(DAY, CONVERT(DATE, M.TARIH), CONVERT(DATE, M.VADETARIHI)) AS 'Fark (gün)',
           LTRIM(RTRIM(M.ACIKLAMA)) AS 'Açıklama',
           LTRIM(RTRIM(M.PARABIRIMI)) AS 'Para Birimi',
           M.ALACAK - M.BORC AS 'Tutar (TL)',
           (SELECT MAX(NULLIF(LTRIM(RTRIM(T.EIRSALIYENO)), '')) FROM STOK68T T WHERE T.EVRAKNO = M.EVRAKNO AND M.MODUL = 'STOK74') AS 'E-Fatura No'
    FROM CARI01T M JOIN CARI00 C ON C.KOD = M.KOD
    WHERE M.KOD LIKE '320%' AND LTRIM(RTRIM(M.KOD)) >= @Current1 AND LTRIM(RTRIM(M.KOD)) <= @Current2
    ORDER BY M.KOD, M.VADETARIHI, M.EVRAKNO;
END
GO

IF OBJECT_ID('MC_Finance_GALDATRA_CustomersBalanceAging') IS NOT NULL DROP PROCEDURE MC_Finance_GALDATRA_CustomersBalanceAging;
GO
CREATE PROCEDURE MC_Finance_GALDATRA_CustomersBalanceAging
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @Date NVARCHAR(10), @ReportType NVARCHAR(20))
AS
BEGIN
    SET NOCOUNT ON;
    -- The same report as MC_Finance_DIZAYN_CustomersBalanceAging, on this company's own ERP database.
    EXEC MC_Finance_DIZAYN_CustomersBalanceAging @Current1 = @Current1, @Current2 = @Current2, @Date = @Date, @ReportType = @ReportType;
END
GO

IF OBJECT_ID('MC_Finance_GALDATRA_SuppliersBalanceAging') IS NOT NULL DROP PROCEDURE MC_Finance_GALDATRA_SuppliersBalanceAging;
GO
CREATE PROCEDURE MC_Finance_GALDATRA_SuppliersBalanceAging
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @Date NVARCHAR(10), @ReportType NVARCHAR(20))
AS
BEGIN
    SET NOCOUNT ON;
    -- The same report as MC_Finance_DIZAYN_SuppliersBalanceAging, on this company's own ERP database.
    EXEC MC_Finance_DIZAYN_SuppliersBalanceAging @Current1 = @Current1, @Current2 = @Current2, @Date = @Date, @ReportType = @ReportType;
END
GO

IF OBJECT_ID('MC_Finance_GALDATRA_CustomersBalanceAgingCurrency') IS NOT NULL DROP PROCEDURE MC_Finance_GALDATRA_CustomersBalanceAgingCurrency;
GO
CREATE PROCEDURE MC_Finance_GALDATRA_CustomersBalanceAgingCurrency
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @Currency NVARCHAR(25), @Date NVARCHAR(10), @ReportType NVARCHAR(20), @CurrentCardPriceUnit BIT)
AS
BEGIN
    SET NOCOUNT ON;
    -- Summary: one row per account in [@Current1, @Current2] with movements; BAKIYE holds what
    -- fell due before @Date ('yyyy/MM/dd'), DONEMn what falls due in the n-th week (days 7n to
    -- 7n+6 from @Date) or month (calendar months from @Date's) and DONEM8 everything later.
    WITH A AS (
        SELECT LTRIM(RTRIM(M.KOD)) AS KOD, LTRIM(RTRIM(C.AD)) AS AD, LTRIM(RTRIM(M.PARABIRIMI)) AS PB, M.KUR AS KUR,
               CASE WHEN @Currency = 'TL' THEN M.BORC - M.ALACAK WHEN M.KUR <> 0 THEN (M.BORC - M.ALACAK) / M.KUR ELSE 0 END AS A,
               CASE WHEN CONVERT(DATE, M.VADETARIHI) < CONVERT(DATE, @Date) THEN -1 WHEN @ReportType = N'Haftalık' AND DATEDIFF(DAY, CONVERT(DATE, @Date), CONVERT(DATE, M.VADETARIHI)) / 7 >= 8 THEN 8 WHEN @ReportType = N'Haftalık' THEN DATEDIFF(DAY, CONVERT(DATE, @Date), CONVERT(DATE, M.VADETARIHI)) / 7 WHEN DATEDIFF(MONTH, CONVERT(DATE, @Date), CONVERT(DATE, M.VADETARIHI)) >= 8 THEN 8 ELSE DATEDIFF(MONTH, CONVERT(DATE, @Date), CONVERT(DATE, M.VADETARIHI)) END AS P
        FROM CARI01T M JOIN CARI00 C ON C.KOD = M.KOD
        WHERE M.KOD LIKE '120%' AND LTRIM(RTRIM(M.KOD)) >= @Current1 AND LTRIM(RTRIM(M.KOD)) <= @Current2 AND (@Currency = 'TL' OR LTRIM(RTRIM(M.PARABIRIMI)) = @Currency)
    )
    SELECT A.KOD AS 'Cari Hesap Kodu',
           A.AD AS 'Cari Hesap Adı',
           CAST(NULL AS INT) AS 'Ödeme Günü',
           CAST('' AS NVARCHAR(50)) AS 'Banka',
           CAST('' AS NVARCHAR(50)) AS 'IBAN',
           ISNULL(SUM(A.A), 0) AS 'Borç Bakiyesi',
           ISNULL(SUM(CASE WHEN A.P = -1 THEN A.A ELSE 0 END), 0) AS 'BAKIYE',
           ISNULL(SUM(CASE WHEN A.P = 0 THEN A.A ELSE 0 END), 0) AS 'DONEM0',
           ISNULL(SUM(CASE WHEN A.P = 1 THEN A.A ELSE 0 END), 0) AS 'DONEM1',
           ISNULL(SUM(CASE WHEN A.P = 2 THEN A.A ELSE 0 END), 0) AS 'DONEM2',
           ISNULL(SUM(CASE WHEN A.P = 3 THEN A.A ELSE 0 END), 0) AS 'DONEM3',
           ISNULL(SUM(CASE WHEN A.P = 4 THEN A.A ELSE 0 END), 0) AS 'DONEM4',
           ISNULL(SUM(CASE WHEN A.P = 5 THEN A.A ELSE 0 END), 0) AS 'DONEM5',
           ISNULL(SUM(CASE WHEN A.P = 6 THEN A.A ELSE 0 END), 0) AS 'DONEM6',
           ISNULL(SUM(CASE WHEN A.P = 7 THEN A.A ELSE 0 END), 0) AS 'DONEM7',
           ISNULL(SUM(CASE WHEN A.P = 8 THEN A.A ELSE 0 END), 0) AS 'DONEM8'
    FROM A
    GROUP BY A.KOD, A.AD
    ORDER BY A.KOD;

    -- Detail: the documents behind the summary, with the days from document to due date.
    SELECT LTRIM(RTRIM(M.MODUL)) AS 'Modül Kodu',
           LTRIM(RTRIM(M.KOD)) AS 'Cari Hesap Kodu',
           LTRIM(RTRIM(C.AD)) AS 'Cari Hesap Adı',
           LTRIM(RTRIM(M.EVRAKNO)) AS 'Belge No',
           CONVERT(DATE, M.TARIH) AS 'İşlem Tarihi',
           CONVERT(DATE, M.VADETARIHI) AS 'Vade Tarihi',
           DATEDIFF(DAY, CONVERT(DATE, M.TARIH), CONVERT(DATE, M.VADETARIHI)) AS 'Fark (gün)',
           LTRIM(RTRIM(M.ACIKLAMA)) AS 'Açıklama',
           LTRIM(RTRIM(M.PARABIRIMI)) AS 'Para Birimi',
           CASE WHEN @Currency = 'TL' THEN M.BORC - M.ALACAK WHEN M.KUR <> 0 THEN (M.BORC - M.ALACAK) / M.KUR ELSE 0 END AS 'Tutar',
           (SELECT MAX(NULLIF(LTRIM(RTRIM(T.EIRSALIYENO)), '')) FROM STOK63T T WHERE T.EVRAKNO = M.EVRAKNO AND M.MODUL = 'STOK70') AS 'E-Fatura No'
    FROM CARI01T M JOIN CARI00 C ON C.KOD = M.KOD
    WHERE M.KOD LIKE '120%' AND LTRIM(RTRIM(M.KOD)) >= @Current1 AND LTRIM(RTRIM(M.KOD)) <= @Current2 AND (@Currency = 'TL' OR LTRIM(RTRIM(M.PARABIRIMI)) = @Currency)
    ORDER BY M.KOD, M.VADETARIHI, M.EVRAKNO;
END
GO

IF OBJECT_ID('MC_Finance_GALDATRA_SuppliersBalanceAgingCurrency') IS NOT NULL DROP PROCEDURE MC_Finance_GALDATRA_SuppliersBalanceAgingCurrency;
GO
CREATE PROCEDURE MC_Finance_GALDATRA_SuppliersBalanceAgingCurrency
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @Currency NVARCHAR(25), @Date NVARCHAR(10), @ReportType NVARCHAR(20), @CurrentCardPriceUnit BIT)
AS
BEGIN
    SET NOCOUNT ON;
    -- Summary: one row per account in [@Current1, @Current2] with movements; BAKIYE holds what
    -- fell due before @Date ('yyyy/MM/dd'), DONEMn what falls due in the n-th week (days 7n to
    -- 7n+6 from @Date) or month (calendar months from @Date's) and DONEM8 everything later.
    WITH A AS (
        SELECT LTRIM(RTRIM(M.KOD)) AS KOD, LTRIM(RTRIM(C.AD)) AS AD, LTRIM(RTRIM(M.PARABIRIMI)) AS PB, M.KUR AS KUR,
               CASE WHEN @Currency = 'TL' THEN M.ALACAK - M.BORC WHEN M.KUR <> 0 THEN (M.ALACAK - M.BORC) / M.KUR ELSE 0 END AS A,
               CASE WHEN CONVERT(DATE, M.VADETARIHI) < CONVERT(DATE, @Date) THEN -1 WHEN @ReportType = N'Haftalık' AND DATEDIFF(DAY, CONVERT(DATE, @Date), CONVERT(DATE, M.VADETARIHI)) / 7 >= 8 THEN 8 WHEN @ReportType = N'Haftalık' THEN DATEDIFF(DAY, CONVERT(DATE, @Date), CONVERT(DATE, M.VADETARIHI)) / 7 WHEN DATEDIFF(MONTH, CONVERT(DATE, @Date), CONVERT(DATE, M.VADETARIHI)) >= 8 THEN 8 ELSE DATEDIFF(MONTH, CONVERT(DATE, @Date), CONVERT(DATE, M.VADETARIHI)) END AS P
        FROM CARI01T M JOIN CARI00 C ON C.KOD = M.KOD
        WHERE M.KOD LIKE '320%' AND LTRIM(RTRIM(M.KOD)) >= @Current1 AND LTRIM(RTRIM(M.KOD)) <= @Current2 AND (@Currency = 'TL' OR LTRIM(RTRIM(M.PARABIRIMI)) = @Currency)
    )
    SELECT A.KOD AS 'Cari Hesap Kodu',
           A.AD AS 'Cari Hesap Adı',
           CAST(NULL AS INT) AS 'Ödeme Günü',
           CAST('' AS NVARCHAR(50)) AS 'Banka',
           CAST('' AS NVARCHAR(50)) AS 'IBAN',
           ISNULL(SUM(A.A), 0) AS 'Alacak Bakiyesi',
           ISNULL(SUM(CASE WHEN A.P = -1 THEN A.A ELSE 0 END), 0) AS 'BAKIYE',
           ISNULL(SUM(CASE WHEN A.P = 0 THEN A.A ELSE 0 END), 0) AS 'DONEM0',
           ISNULL(SUM(CASE WHEN A.P = 1 THEN A.A ELSE 0 END), 0) AS 'DONEM1',
           ISNULL(SUM(CASE WHEN A.P = 2 THEN A.A ELSE 0 END), 0) AS 'DONEM2',
           ISNULL(SUM(CASE WHEN A.P = 3 THEN A.A ELSE 0 END), 0) AS 'DONEM3',
           ISNULL(SUM(CASE WHEN A.P = 4 THEN A.A ELSE 0 END), 0) AS 'DONEM4',
           ISNULL(SUM(CASE WHEN A.P = 5 THEN A.A ELSE 0 END), 0) AS 'DONEM5',
           ISNULL(SUM(CASE WHEN A.P = 6 THEN A.A ELSE 0 END), 0) AS 'DONEM6',
           ISNULL(SUM(CASE WHEN A.P = 7 THEN A.A ELSE 0 END), 0) AS 'DONEM7',
           ISNULL(SUM(CASE WHEN A.P = 8 THEN A.A ELSE 0 END), 0) AS 'DONEM8'
    FROM A
    GROUP BY A.KOD, A.AD
    ORDER BY A.KOD;

    -- Detail: the documents behind the summary, with the days from document to due date.
    SELECT LTRIM(RTRIM(M.MODUL)) AS 'Modül Kodu',
           LTRIM(RTRIM(M.KOD)) AS 'Cari Hesap Kodu',
           LTRIM(RTRIM(C.AD)) AS 'Cari Hesap Adı',
           LTRIM(RTRIM(M.EVRAKNO)) AS 'Belge No',
           CONVERT(DATE, M.TARIH) AS 'İşlem Tarihi',
           CONVERT(DATE, M.VADETARIHI) AS 'Vade Tarihi',
           DATEDIFF(DAY, CONVERT(DATE, M.TARIH), CONVERT(DATE, M.VADETARIHI)) AS 'Fark (gün)',
           LTRIM(RTRIM(M.ACIKLAMA)) AS 'Açıklama',
           LTRIM(RTRIM(M.PARABIRIMI)) AS 'Para Birimi',
           CASE WHEN @Currency = 'TL' THEN M.ALACAK - M.BORC WHEN M.KUR <> 0 THEN (M.ALACAK - M.BORC) / M.KUR ELSE 0 END AS 'Tutar',
           (SELECT MAX(NULLIF(LTRIM(RTRIM(T.EIRSALIYENO)), '')) FROM STOK68T T WHERE T.EVRAKNO = M.EVRAKNO AND M.MODUL = 'STOK74') AS 'E-Fatura No'
    FROM CARI01T M JOIN CARI00 C ON C.KOD = M.KOD
    WHERE M.KOD LIKE '320%' AND LTRIM(RTRIM(M.KOD)) >= @Current1 AND LTRIM(RTRIM(M.KOD)) <= @Current2 AND (@Currency = 'TL' OR LTRIM(RTRIM(M.PARABIRIMI)) = @Currency)
    ORDER BY M.KOD, M.VADETARIHI, M.EVRAKNO;
END
GO

IF OBJECT_ID('MC_Finance_DIZAYN_CustomersBalanceAgingCurrency') IS NOT NULL DROP PROCEDURE MC_Finance_DIZAYN_CustomersBalanceAgingCurrency;
GO
CREATE PROCEDURE MC_Finance_DIZAYN_CustomersBalanceAgingCurrency
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @Currency NVARCHAR(25), @Date NVARCHAR(10), @ReportType NVARCHAR(20), @CurrentCardPriceUnit BIT)
AS
BEGIN
    SET NOCOUNT ON;
    -- The same report as MC_Finance_GALDATRA_CustomersBalanceAgingCurrency, on this company's own ERP database.
    EXEC MC_Finance_GALDATRA_CustomersBalanceAgingCurrency @Current1 = @Current1, @Current2 = @Current2, @Currency = @Currency, @Date = @Date, @ReportType = @ReportType, @CurrentCardPriceUnit = @CurrentCardPriceUnit;
END
GO

IF OBJECT_ID('MC_Finance_DIZAYN_SuppliersBalanceAgingCurrency') IS NOT NULL DROP PROCEDURE MC_Finance_DIZAYN_SuppliersBalanceAgingCurrency;
GO
CREATE PROCEDURE MC_Finance_DIZAYN_SuppliersBalanceAgingCurrency
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @Currency NVARCHAR(25), @Date NVARCHAR(10), @ReportType NVARCHAR(20), @CurrentCardPriceUnit BIT)
AS
BEGIN
    SET NOCOUNT ON;
    -- The same report as MC_Finance_GALDATRA_SuppliersBalanceAgingCurrency, on this company's own ERP database.
    EXEC MC_Finance_GALDATRA_SuppliersBalanceAgingCurrency @Current1 = @Current1, @Current2 = @Current2, @Currency = @Currency, @Date = @Date, @ReportType = @ReportType, @CurrentCardPriceUnit = @CurrentCardPriceUnit;
END
GO
