-- Cheque procedures: received and given cheques by maturity and risk per account, for each
-- company (MC_ + the DBTasks method's name; the companies' bodies are the same). ERP side: run in each ERP
-- database as it is (no CREATE DATABASE / USE). Cheque cards are CKSN02E, their movements CKSN02T
-- (the card passes from VERENKOD to ALANKOD), accounts CARI00 with movements CARI01T.

IF OBJECT_ID('MC_Finance_DIZAYN_ReceivedCheckBalanceAging') IS NOT NULL DROP PROCEDURE MC_Finance_DIZAYN_ReceivedCheckBalanceAging;
GO
CREATE PROCEDURE MC_Finance_DIZAYN_ReceivedCheckBalanceAging
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @ExpiryDate NVARCHAR(10), @ReportType NVARCHAR(20))
AS
BEGIN
    SET NOCOUNT ON;
    -- Received cheques: each cheque card that a current account in [@Current1, @Current2] gave
    -- (VERENKOD of a movement, CARI00 accounts only) and that falls due after @ExpiryDate
    -- ('yyyy/MM/dd'). They are aged from today: BAKIYE what fell due before today, DONEMn the
    -- n-th week (days 7n to 7n+6) or calendar month from today's, DONEM8 everything later.
    -- The portfolio is the holder after the card's last movement.
    WITH R AS (
        SELECT LTRIM(RTRIM(T.KOD)) AS KOD, LTRIM(RTRIM(T.VERENKOD)) AS CARI,
               MIN(LTRIM(RTRIM(T.EVRAKNO))) AS EVRAKNO, MIN(LTRIM(RTRIM(T.MODUL))) AS MODUL, MIN(T.TARIH) AS TARIH
        FROM CKSN02T T JOIN CARI00 C ON C.KOD = T.VERENKOD
        WHERE LTRIM(RTRIM(T.VERENKOD)) >= @Current1 AND LTRIM(RTRIM(T.VERENKOD)) <= @Current2
        GROUP BY LTRIM(RTRIM(T.KOD)), LTRIM(RTRIM(T.VERENKOD))
    ), A AS (
        SELECT R.KOD, R.CARI, LTRIM(RTRIM(C.AD)) AS AD, R.EVRAKNO, R.MODUL, R.TARIH, E.CEKNO, E.BANKA, E.VADETARIHI, E.PARABIRIMI,
               CASE WHEN LTRIM(RTRIM(E.PARABIRIMI)) IN ('', 'TL') THEN E.TUTAR ELSE E.TUTAR * E.KUR END AS TL,
               (SELECT MAX(LTRIM(RTRIM(L.ALANKOD))) FROM CKSN02T L WHERE LTRIM(RTRIM(L.KOD)) = R.KOD
                  AND NOT EXISTS (SELECT 1 FROM CKSN02T N WHERE N.KOD = L.KOD AND (N.TARIH > L.TARIH OR (N.TARIH = L.TARIH AND N.EVRAKNO > L.EVRAKNO)))) AS PORTFOY,
               CASE WHEN CONVERT(DATE, E.VADETARIHI) < CONVERT(DATE, GETDATE()) THEN -1 WHEN @ReportType = 'Haftalık' AND DATEDIFF(DAY, CONVERT(DATE, GETDATE()), CONVERT(DATE, E.VADETARIHI)) / 7 >= 8 THEN 8 WHEN @ReportType = 'Haftalık' THEN DATEDIFF(DAY, CONVERT(DATE, GETDATE()), CONVERT(DATE, E.VADETARIHI)) / 7 WHEN DATEDIFF(MONTH, CONVERT(DATE, GETDATE()), CONVERT(DATE, E.VADETARIHI)) >= 8 THEN 8 ELSE DATEDIFF(MONTH, CONVERT(DATE, GETDATE()), CONVERT(DATE, E.VADETARIHI)) END AS P
        FROM R JOIN CKSN02E E ON LTRIM(RTRIM(E.KOD)) = R.KOD
        JOIN CARI00 C ON LTRIM(RTRIM(C.KOD)) = R.CARI
        WHERE E.VADETARIHI > @ExpiryDate
    ), B AS (
        SELECT LTRIM(RTRIM(M.KOD)) AS CARI, SUM(M.BORC - M.ALACAK) AS BAKIYE FROM CARI01T M GROUP BY LTRIM(RTRIM(M.KOD))
    )
    SELECT A.CARI AS 'Cari Hesap Kodu',
           A.AD AS 'Cari Hesap Adı',
           SUM(A.TL) AS 'Toplam Çek TL Tutar',
           CAST(NULL AS FLOAT) AS '(%)',
           MAX(CASE WHEN B.BAKIYE > 0 THEN B.BAKIYE END) AS 'C/H Borç Bakiye',
           MAX(CASE WHEN B.BAKIYE < 0 THEN -B.BAKIYE END) AS 'C/H Alacak Bakiye',
           CAST(NULL AS FLOAT) AS 'Toplam Risk',
           SUM(CASE WHEN A.P = -1 THEN A.TL ELSE 0 END) AS 'BAKIYE',
           SUM(CASE WHEN A.P = 0 THEN A.TL ELSE 0 END) AS 'DONEM0',
           SUM(CASE WHEN A.P = 1 THEN A.TL ELSE 0 END) AS 'DONEM1',
           SUM(CASE WHEN A.P = 2 THEN A.TL ELSE 0 END) AS 'DONEM2',
           SUM(CASE WHEN A.P = 3 THEN A.TL ELSE 0 END) AS 'DONEM3',
           SUM(CASE WHEN A.P = 4 THEN A.TL ELSE 0 END) AS 'DONEM4',
           SUM(CASE WHEN A.P = 5 THEN A.TL ELSE 0 END) AS 'DONEM5',
           SUM(CASE WHEN A.P = 6 THEN A.TL ELSE 0 END) AS 'DONEM6',
           SUM(CASE WHEN A.P = 7 THEN A.TL ELSE 0 END) AS 'DONEM7',
           SUM(CASE WHEN A.P = 8 THEN A.TL ELSE 0 END) AS 'DONEM8'
    FROM A LEFT JOIN B ON B.CARI = A.CARI
    GROUP BY A.CARI, A.AD
    ORDER BY A.CARI;

    -- Detail: the cheques behind the summary, by due month ('Dönem') and holder ('Portföy'), with
    -- the days from receipt to due date.
    WITH R AS (
        SELECT LTRIM(RTRIM(T.KOD)) AS KOD, LTRIM(RTRIM(T.VERENKOD)) AS CARI,
               MIN(LTRIM(RTRIM(T.EVRAKNO))) AS EVRAKNO, MIN(LTRIM(RTRIM(T.MODUL))) AS MODUL, MIN(T.TARIH) AS TARIH
        FROM CKSN02T T JOIN CARI00 C ON C.KOD = T.VERENKOD
        WHERE LTRIM(RTRIM(T.VERENKOD)) >= @Current1 AND LTRIM(RTRIM(T.VERENKOD)) <= @Current2
        GROUP BY LTRIM(RTRIM(T.KOD)), LTRIM(RTRIM(T.VERENKOD))
    )
    SELECT R.MODUL AS 'Modül Kodu',
           R.CARI AS 'Cari Hesap Kodu',
           LTRIM(RTRIM(C.AD)) AS 'Cari Hesap Adı',
           LEFT(E.VADETARIHI, 7) AS 'Dönem',
           (SELECT MAX(LTRIM(RTRIM(L.ALANKOD))) FROM CKSN02T L WHERE LTRIM(RTRIM(L.KOD)) = R.KOD
              AND NOT EXISTS (SELECT 1 FROM CKSN02T N WHERE N.KOD = L.KOD AND (N.TARIH > L.TARIH OR (N.TARIH = L.TARIH AND N.EVRAKNO > L.EVRAKNO)))) AS 'Portföy',
           R.KOD AS 'Çek Kart No',
           LTRIM(RTRIM(E.CEKNO)) AS 'Çek No',
           LTRIM(RTRIM(E.BANKA)) AS 'Banka',
           R.EVRAKNO AS 'Belge No',
           CONVERT(DATE, R.TARIH) AS 'İşlem Tarihi',
           CONVERT(DATE, E.VADETARIHI) AS 'Vade Tarihi',
           DATEDIFF(DAY, CONVERT(DATE, R.TARIH), CONVERT(DATE, E.VADETARIHI)) AS 'Fark (gün)',
           LTRIM(RTRIM(E.PARABIRIMI)) AS 'Para Birimi',
           CASE WHEN LTRIM(RTRIM(E.PARABIRIMI)) IN ('', 'TL') THEN E.TUTAR ELSE E.TUTAR * E.KUR END AS 'TL Tutar'
    FROM R JOIN CKSN02E E ON LTRIM(RTRIM(E.KOD)) = R.KOD
    JOIN CARI00 C ON LTRIM(RTRIM(C.KOD)) = R.CARI
    WHERE E.VADETARIHI > @ExpiryDate
    ORDER BY R.CARI, E.VADETARIHI, R.KOD;
END
GO

IF OBJECT_ID('MC_Finance_GALDATRA_ReceivedCheckBalanceAging') IS NOT NULL DROP PROCEDURE MC_Finance_GALDATRA_ReceivedCheckBalanceAging;
GO
CREATE PROCEDURE MC_Finance_GALDATRA_ReceivedCheckBalanceAging
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @ExpiryDate NVARCHAR(10), @ReportType NVARCHAR(20))
AS
BEGIN
    SET NOCOUNT ON;
    -- The same report as MC_Finance_DIZAYN_ReceivedCheckBalanceAging, on this company's own ERP database.
    EXEC MC_Finance_DIZAYN_ReceivedCheckBalanceAging @Current1 = @Current1, @Current2 = @Current2, @ExpiryDate = @ExpiryDate, @ReportType = @ReportType;
END
GO

IF OBJECT_ID('MC_Finance_GALDATRA_GivenCheckBalanceAging') IS NOT NULL DROP PROCEDURE MC_Finance_GALDATRA_GivenCheckBalanceAging;
GO
CREATE PROCEDURE MC_Finance_GALDATRA_GivenCheckBalanceAging
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @ExpiryDate NVARCHAR(10), @ReportType NVARCHAR(20))
AS
BEGIN
    SET NOCOUNT ON;
    -- The same report as MC_Finance_DIZAYN_GivenCheckBalanceAging, on this company's own ERP database.
    EXEC MC_Finance_DIZAYN_GivenCheckBalanceAging @Current1 = @Current1, @Current2 = @Current2, @ExpiryDate = @ExpiryDate, @ReportType = @ReportType;
END
GO

IF OBJECT_ID('MC_Finance_DIZAYN_GivenCheckBalanceAging') IS NOT NULL DROP PROCEDURE MC_Finance_DIZAYN_GivenCheckBalanceAging;
GO
CREATE PROCEDURE MC_Finance_DIZAYN_GivenCheckBalanceAging
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @ExpiryDate NVARCHAR(10), @ReportType NVARCHAR(20))
AS
BEGIN
    SET NOCOUNT ON;
    -- Given cheques: each cheque card that a current account in [@Current1, @Current2] took
    -- (ALANKOD of a movement, CARI00 accounts only) and that falls due after @ExpiryDate
    -- ('yyyy/MM/dd'). They are aged from today: BAKIYE what fell due before today, DONEMn the
    -- n-th week (days 7n to 7n+6) or calendar month from today's, DONEM8 everything later.
    -- The portfolio is the holder after the card's last movement.
    WITH R AS (
        SELECT LTRIM(RTRIM(T.KOD)) AS KOD, LTRIM(RTRIM(T.ALANKOD)) AS CARI,
               MIN(LTRIM(RTRIM(T.EVRAKNO))) AS EVRAKNO, MIN(LTRIM(RTRIM(T.MODUL))) AS MODUL, MIN(T.TARIH) AS TARIH
        FROM CKSN02T T JOIN CARI00 C ON C.KOD = T.ALANKOD
        WHERE LTRIM(RTRIM(T.ALANKOD)) >= @Current1 AND LTRIM(RTRIM(T.ALANKOD)) <= @Current2
        GROUP BY LTRIM(RTRIM(T.KOD)), LTRIM(RTRIM(T.ALANKOD))
    ), A AS (
        SELECT R.KOD, R.CARI, LTRIM(RTRIM(C.AD)) AS AD, R.EVRAKNO, R.MODUL, R.TARIH, E.CEKNO, E.BANKA, E.VADETARIHI, E.PARABIRIMI,
               CASE WHEN LTRIM(RTRIM(E.PARABIRIMI)) IN ('', 'TL') THEN E.TUTAR ELSE E.TUTAR * E.KUR END AS TL,
               (SELECT MAX(LTRIM(RTRIM(L.ALANKOD))) FROM CKSN02T L WHERE LTRIM(RTRIM(L.KOD)) = R.KOD
                  AND NOT EXISTS (SELECT 1 FROM CKSN02T N WHERE N.KOD = L.KOD AND (N.TARIH > L.TARIH OR (N.TARIH = L.TARIH AND N.EVRAKNO > L.EVRAKNO)))) AS PORTFOY,
               CASE WHEN CONVERT(DATE, E.VADETARIHI) < CONVERT(DATE, GETDATE()) THEN -1 WHEN @ReportType = 'Haftalık' AND DATEDIFF(DAY, CONVERT(DATE, GETDATE()), CONVERT(DATE, E.VADETARIHI)) / 7 >= 8 THEN 8 WHEN @ReportType = 'Haftalık' THEN DATEDIFF(DAY, CONVERT(DATE, GETDATE()), CONVERT(DATE, E.VADETARIHI)) / 7 WHEN DATEDIFF(MONTH, CONVERT(DATE, GETDATE()), CONVERT(DATE, E.VADETARIHI)) >= 8 THEN 8 ELSE DATEDIFF(MONTH, CONVERT(DATE, GETDATE()), CONVERT(DATE, E.VADETARIHI)) END AS P
        FROM R JOIN CKSN02E E ON LTRIM(RTRIM(E.KOD)) = R.KOD
        JOIN CARI00 C ON LTRIM(RTRIM(C.KOD)) = R.CARI
        WHERE E.VADETARIHI > @ExpiryDate
    ), B AS (
        SELECT LTRIM(RTRIM(M.KOD)) AS CARI, SUM(M.BORC - M.ALACAK) AS BAKIYE FROM CARI01T M GROUP BY LTRIM(RTRIM(M.KOD))
    )
    SELECT A.CARI AS 'Cari Hesap Kodu',
           A.AD AS 'Cari Hesap Adı',
           SUM(A.TL) AS 'Toplam Çek TL Tutar',
           CAST(NULL AS FLOAT) AS '(%)',
           MAX(CASE WHEN B.BAKIYE > 0 THEN B.BAKIYE END) AS 'C/H Borç Bakiye',
           MAX(CASE WHEN B.BAKIYE < 0 THEN -B.BAKIYE END) AS 'C/H Alacak Bakiye',
           CAST(NULL AS FLOAT) AS 'Toplam Risk',
           SUM(CASE WHEN A.P = -1 THEN A.TL ELSE 0 END) AS 'BAKIYE',
           SUM(CASE WHEN A.P = 0 THEN A.TL ELSE 0 END) AS 'DONEM0',
           SUM(CASE WHEN A.P = 1 THEN A.TL ELSE 0 END) AS 'DONEM1',
           SUM(CASE WHEN A.P = 2 THEN A.TL ELSE 0 END) AS 'DONEM2',
           SUM(CASE WHEN A.P = 3 THEN A.TL ELSE 0 END) AS 'DONEM3',
           SUM(CASE WHEN A.P = 4 THEN A.TL ELSE 0 END) AS 'DONEM4',
           SUM(CASE WHEN A.P = 5 THEN A.TL ELSE 0 END) AS 'DONEM5',
           SUM(CASE WHEN A.P = 6 THEN A.TL ELSE 0 END) AS 'DONEM6',
           SUM(CASE WHEN A.P = 7 THEN A.TL ELSE 0 END) AS 'DONEM7',
           SUM(CASE WHEN A.P = 8 THEN A.TL ELSE 0 END) AS 'DONEM8'
    FROM A LEFT JOIN B ON B.CARI = A.CARI
    GROUP BY A.CARI, A.AD
    ORDER BY A.CARI;

    -- Detail: the cheques behind the summary, by due month ('Dönem') and holder ('Portföy'), with
    -- the days from handing over to due date.
    WITH R AS (
        SELECT LTRIM(RTRIM(T.KOD)) AS KOD, LTRIM(RTRIM(T.ALANKOD)) AS CARI,
               MIN(LTRIM(RTRIM(T.EVRAKNO))) AS EVRAKNO, MIN(LTRIM(RTRIM(T.MODUL))) AS MODUL, MIN(T.TARIH) AS TARIH
        FROM CKSN02T T JOIN CARI00 C ON C.KOD = T.ALANKOD
        WHERE LTRIM(RTRIM(T.ALANKOD)) >= @Current1 AND LTRIM(RTRIM(T.ALANKOD)) <= @Current2
        GROUP BY LTRIM(RTRIM(T.KOD)), LTRIM(RTRIM(T.ALANKOD))
    )
    SELECT R.MODUL AS 'Modül Kodu',
           R.CARI AS 'Cari Hesap Kodu',
           LTRIM(RTRIM(C.AD)) AS 'Cari Hesap Adı',
           LEFT(E.VADETARIHI, 7) AS 'Dönem',
           (SELECT MAX(LTRIM(RTRIM(L.ALANKOD))) FROM CKSN02T L WHERE LTRIM(RTRIM(L.KOD)) = R.KOD
              AND NOT EXISTS (SELECT 1 FROM CKSN02T N WHERE N.KOD = L.KOD AND (N.TARIH > L.TARIH OR (N.TARIH = L.TARIH AND N.EVRAKNO > L.EVRAKNO)))) AS 'Portföy',
           R.KOD AS 'Çek Kart No',
           LTRIM(RTRIM(E.CEKNO)) AS 'Çek No',
           LTRIM(RTRIM(E.BANKA)) AS 'Banka',
           R.EVRAKNO AS 'Belge No',
           CONVERT(DATE, R.TARIH) AS 'İşlem Tarihi',
           CONVERT(DATE, E.VADETARIHI) AS 'Vade Tarihi',
           DATEDIFF(DAY, CONVERT(DATE, R.TARIH), CONVERT(DATE, E.VADETARIHI)) AS 'Fark (gün)',
           LTRIM(RTRIM(E.PARABIRIMI)) AS 'Para Birimi',
           CASE WHEN LTRIM(RTRIM(E.PARABIRIMI)) IN ('', 'TL') THEN E.TUTAR ELSE E.TUTAR * E.KUR END AS 'TL Tutar'
    FROM R JOIN CKSN02E E ON LTRIM(RTRIM(E.KOD)) = R.KOD
    JOIN CARI00 C ON LTRIM(RTRIM(C.KOD)) = R.CARI
    WHERE E.VADETARIHI > @ExpiryDate
    ORDER BY R.CARI, E.VADETARIHI, R.KOD;
END
GO

IF OBJECT_ID('MC_Finance_GALDATRA_ReceivedAndGivenChecks') IS NOT NULL DROP PROCEDURE MC_Finance_GALDATRA_ReceivedAndGivenChecks;
GO
CREATE PROCEDURE MC_Finance_GALDATRA_ReceivedAndGivenChecks
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @ExpiryDate NVARCHAR(10), @ReportType NVARCHAR(20))
AS
BEGIN
    SET NOCOUNT ON;
    -- The same report as MC_Finance_DIZAYN_ReceivedAndGivenChecks, on this company's own ERP database.
    EXEC MC_Finance_DIZAYN_ReceivedAndGivenChecks @Current1 = @Current1, @Current2 = @Current2, @ExpiryDate = @ExpiryDate, @ReportType = @ReportType;
END
GO

IF OBJECT_ID('MC_Finance_DIZAYN_ReceivedAndGivenChecks') IS NOT NULL DROP PROCEDURE MC_Finance_DIZAYN_ReceivedAndGivenChecks;
GO
CREATE PROCEDURE MC_Finance_DIZAYN_ReceivedAndGivenChecks
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @ExpiryDate NVARCHAR(10), @ReportType NVARCHAR(20))
AS
BEGIN
    SET NOCOUNT ON;
    -- Received (ALINAN: the account gave the card) and given (VERILEN: the account took it)
    -- cheques side by side, per account in [@Current1, @Current2], due after @ExpiryDate and aged
    -- from today as in MC_Finance_DIZAYN_ReceivedCheckBalanceAging. A side without cheques
    -- leaves its total NULL; the shares are written by the screen.
    WITH R AS (
        SELECT 'A' AS S, LTRIM(RTRIM(T.KOD)) AS KOD, LTRIM(RTRIM(T.VERENKOD)) AS CARI,
               MIN(LTRIM(RTRIM(T.EVRAKNO))) AS EVRAKNO, MIN(LTRIM(RTRIM(T.MODUL))) AS MODUL, MIN(T.TARIH) AS TARIH
        FROM CKSN02T T JOIN CARI00 C ON C.KOD = T.VERENKOD
        WHERE LTRIM(RTRIM(T.VERENKOD)) >= @Current1 AND LTRIM(RTRIM(T.VERENKOD)) <= @Current2
        GROUP BY LTRIM(RTRIM(T.KOD)), LTRIM(RTRIM(T.VERENKOD))
        UNION ALL
        SELECT 'V', LTRIM(RTRIM(T.KOD)), LTRIM(RTRIM(T.ALANKOD)),
               MIN(LTRIM(RTRIM(T.EVRAKNO))), MIN(LTRIM(RTRIM(T.MODUL))), MIN(T.TARIH)
        FROM CKSN02T T JOIN CARI00 C ON C.KOD = T.ALANKOD
        WHERE LTRIM(RTRIM(T.ALANKOD)) >= @Current1 AND LTRIM(RTRIM(T.ALANKOD)) <= @Current2
        GROUP BY LTRIM(RTRIM(T.KOD)), LTRIM(RTRIM(T.ALANKOD))
    ), A AS (
        SELECT R.S, R.CARI, LTRIM(RTRIM(C.AD)) AS AD,
               CASE WHEN LTRIM(RTRIM(E.PARABIRIMI)) IN ('', 'TL') THEN E.TUTAR ELSE E.TUTAR * E.KUR END AS TL,
               CASE WHEN CONVERT(DATE, E.VADETARIHI) < CONVERT(DATE, GETDATE()) THEN -1 WHEN @ReportType = 'Haftalık' AND DATEDIFF(DAY, CONVERT(DATE, GETDATE()), CONVERT(DATE, E.VADETARIHI)) / 7 >= 8 THEN 8 WHEN @ReportType = 'Haftalık' THEN DATEDIFF(DAY, CONVERT(DATE, GETDATE()), CONVERT(DATE, E.VADETARIHI)) / 7 WHEN DATEDIFF(MONTH, CONVERT(DATE, GETDATE()), CONVERT(DATE, E.VADETARIHI)) >= 8 THEN 8 ELSE DATEDIFF(MONTH, CONVERT(DATE, GETDATE()), CONVERT(DATE, E.VADETARIHI)) END AS P
        FROM R JOIN CKSN02E E ON LTRIM(RTRIM(E.KOD)) = R.KOD
        JOIN CARI00 C ON LTRIM(RTRIM(C.KOD)) = R.CARI
        WHERE E.VADETARIHI > @ExpiryDate
    )
    SELECT A.CARI AS 'Cari Hesap Kodu',
           A.AD AS 'Cari Hesap Adı',
           SUM(CASE WHEN A.S = 'A' THEN A.TL END) AS 'Toplam Çek TL Tutar (Alınan)',
           CAST(NULL AS FLOAT) AS 'Alınan (%)',
           SUM(CASE WHEN A.S = 'V' THEN A.TL END) AS 'Toplam Çek TL Tutar (Verilen)',
           CAST(NULL AS FLOAT) AS 'Verilen (%)',
           SUM(CASE WHEN A.S = 'A' AND A.P = -1 THEN A.TL ELSE 0 END) AS 'ALINANBAKIYE',
           SUM(CASE WHEN A.S = 'A' AND A.P = 0 THEN A.TL ELSE 0 END) AS 'ALINANDONEM0',
           SUM(CASE WHEN A.S = 'A' AND A.P = 1 THEN A.TL ELSE 0 END) AS 'ALINANDONEM1',
           SUM(CASE WHEN A.S = 'A' AND A.P = 2 THEN A.TL ELSE 0 END) AS 'ALINANDONEM2',
           SUM(CASE WHEN A.S = 'A' AND A.P = 3 THEN A.TL ELSE 0 END) AS 'ALINANDONEM3',
           SUM(CASE WHEN A.S = 'A' AND A.P = 4 THEN A.TL ELSE 0 END) AS 'ALINANDONEM4',
           SUM(CASE WHEN A.S = 'A' AND A.P = 5 THEN A.TL ELSE 0 END) AS 'ALINANDONEM5',
           SUM(CASE WHEN A.S = 'A' AND A.P = 6 THEN A.TL ELSE 0 END) AS 'ALINANDONEM6',
           SUM(CASE WHEN A.S = 'A' AND A.P = 7 THEN A.TL ELSE 0 END) AS 'ALINANDONEM7',
           SUM(CASE WHEN A.S = 'A' AND A.P = 8 THEN A.TL ELSE 0 END) AS 'ALINANDONEM8',
           SUM(CASE WHEN A.S = 'V' AND A.P = -1 THEN A.TL ELSE 0 END) AS 'VERILENBAKIYE',
           SUM(CASE WHEN A.S = 'V' AND A.P = 0 THEN A.TL ELSE 0 END) AS 'VERILENDONEM0',
           SUM(CASE WHEN A.S = 'V' AND A.P = 1 THEN A.TL ELSE 0 END) AS 'VERILENDONEM1',
           SUM(CASE WHEN A.S = 'V' AND A.P = 2 THEN A.TL ELSE 0 END) AS 'VERILENDONEM2',
           SUM(CASE WHEN A.S = 'V' AND A.P = 3 THEN A.TL ELSE 0 END) AS 'VERILENDONEM3',
           SUM(CASE WHEN A.S = 'V' AND A.P = 4 THEN A.TL ELSE 0 END) AS 'VERILENDONEM4',
           SUM(CASE WHEN A.S = 'V' AND A.P = 5 THEN A.TL ELSE 0 END) AS 'VERILENDONEM5',
           SUM(CASE WHEN A.S = 'V' AND A.P = 6 THEN A.TL ELSE 0 END) AS 'VERILENDONEM6',
           SUM(CASE WHEN A.S = 'V' AND A.P = 7 THEN A.TL ELSE 0 END) AS 'VERILENDONEM7',
           SUM(CASE WHEN A.S = 'V' AND A.P = 8 THEN A.TL ELSE 0 END) AS 'VERILENDONEM8'
    FROM A
    GROUP BY A.CARI, A.AD
    ORDER BY A.CARI;

    -- Detail: the cheques of both sides, by due month ('Dönem') and holder ('Portföy').
    WITH R AS (
        SELECT 'A' AS S, LTRIM(RTRIM(T.KOD)) AS KOD, LTRIM(RTRIM(T.VERENKOD)) AS CARI,
               MIN(LTRIM(RTRIM(T.EVRAKNO))) AS EVRAKNO, MIN(LTRIM(RTRIM(T.MODUL))) AS MODUL, MIN(T.TARIH) AS TARIH
        FROM CKSN02T T JOIN CARI00 C ON C.KOD = T.VERENKOD
        WHERE LTRIM(RTRIM(T.VERENKOD)) >= @Current1 AND LTRIM(RTRIM(T.VERENKOD)) <= @Current2
        GROUP BY LTRIM(RTRIM(T.KOD)), LTRIM(RTRIM(T.VERENKOD))
        UNION ALL
        SELECT 'V', LTRIM(RTRIM(T.KOD)), LTRIM(RTRIM(T.ALANKOD)),
               MIN(LTRIM(RTRIM(T.EVRAKNO))), MIN(LTRIM(RTRIM(T.MODUL))), MIN(T.TARIH)
        FROM CKSN02T T JOIN CARI00 C ON C.KOD = T.ALANKOD
        WHERE LTRIM(RTRIM(T.ALANKOD)) >= @Current1 AND LTRIM(RTRIM(T.ALANKOD)) <= @Current2
        GROUP BY LTRIM(RTRIM(T.KOD)), LTRIM(RTRIM(T.ALANKOD))
    )
    SELECT R.MODUL AS 'Modül Kodu',
           R.CARI AS 'Cari Hesap Kodu',
           LTRIM(RTRIM(C.AD)) AS 'Cari Hesap Adı',
           LEFT(E.VADETARIHI, 7) AS 'Dönem',
           (SELECT MAX(LTRIM(RTRIM(L.ALANKOD))) FROM CKSN02T L WHERE LTRIM(RTRIM(L.KOD)) = R.KOD
              AND NOT EXISTS (SELECT 1 FROM CKSN02T N WHERE N.KOD = L.KOD AND (N.TARIH > L.TARIH OR (N.TARIH = L.TARIH AND N.EVRAKNO > L.EVRAKNO)))) AS 'Portföy',
           R.KOD AS 'Çek Kart No',
           LTRIM(RTRIM(E.CEKNO)) AS 'Çek No',
           LTRIM(RTRIM(E.BANKA)) AS 'Banka',
           R.EVRAKNO AS 'Belge No',
           CONVERT(DATE, R.TARIH) AS 'İşlem Tarihi',
           CONVERT(DATE, E.VADETARIHI) AS 'Vade Tarihi',
           DATEDIFF(DAY, CONVERT(DATE, R.TARIH), CONVERT(DATE, E.VADETARIHI)) AS 'Fark (gün)',
           LTRIM(RTRIM(E.PARABIRIMI)) AS 'Para Birimi',
           CASE WHEN LTRIM(RTRIM(E.PARABIRIMI)) IN ('', 'TL') THEN E.TUTAR ELSE E.TUTAR * E.KUR END AS 'TL Tutar'
    FROM R JOIN CKSN02E E ON LTRIM(RTRIM(E.KOD)) = R.KOD
    JOIN CARI00 C ON LTRIM(RTRIM(C.KOD)) = R.CARI
    WHERE E.VADETARIHI > @ExpiryDate
    ORDER BY R.CARI, E.VADETARIHI, R.KOD;
END
GO
