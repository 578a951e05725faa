-- Accounting and Finance report procedures: ledger and current-account statements,
-- cheque movements, the current-account balance behind "Cari Özet" and the incoming inspections
-- behind "Giriş Kontrol". ERP side: run in each ERP database as it is (no CREATE DATABASE / USE),
-- e.g. sqlcmd -d DIZAYN2026 -i 37_accounting.sql. Each company has its own procedure name
-- (MC_ + the DBTasks method's name); the bodies are the same.

IF OBJECT_ID('MC_Accounting_DIZAYN_AccountExtract') IS NOT NULL DROP PROCEDURE MC_Accounting_DIZAYN_AccountExtract;
GO
CREATE PROCEDURE MC_Accounting_DIZAYN_AccountExtract
(@Account NVARCHAR(50), @Date NVARCHAR(10))
AS
BEGIN
    SET NOCOUNT ON;
    -- Ledger account statement up to @Date ('yyyy/MM/dd'), grouped by month, with the running
    -- TL balance (debit less credit) in document order.
    SELECT LEFT(M.TARIH, 7) AS 'Ekstre Grubu',
           CONVERT(DATE, M.TARIH) AS 'Tarih',
           LTRIM(RTRIM(M.EVRAKNO)) AS 'Belge No',
           LTRIM(RTRIM(M.MODUL)) AS 'Modül',
           LTRIM(RTRIM(M.ACIKLAMA)) AS 'Açıklama',
           M.BORC AS 'TL Borç Tutarı',
           M.ALACAK AS 'TL Alacak Tutarı',
           SUM(M.BORC - M.ALACAK) OVER (ORDER BY M.TARIH, M.EVRAKNO ROWS UNBOUNDED PRECEDING) AS 'TL Bakiye',
           LTRIM(RTRIM(M.PARABIRIMI)) AS 'Para Birimi',
           M.KUR AS 'Kur'
    FROM MUHA01T M
    WHERE M.HESAPKODU = @Account AND M.TARIH <= @Date
    ORDER BY M.TARIH, M.EVRAKNO;
END
GO

IF OBJECT_ID('MC_Accounting_GALDATRA_AccountExtract') IS NOT NULL DROP PROCEDURE MC_Accounting_GALDATRA_AccountExtract;
GO
CREATE PROCEDURE MC_Accounting_GALDATRA_AccountExtract
(@Account NVARCHAR(50), @Date NVARCHAR(10))
AS
BEGIN
    SET NOCOUNT ON;
    -- The same report as MC_Accounting_DIZAYN_AccountExtract, on this company's own ERP database.
    EXEC MC_Accounting_DIZAYN_AccountExtract @Account = @Account, @Date = @Date;
END
GO

IF OBJECT_ID('MC_Finance_DIZAYN_CurrentExtract') IS NOT NULL DROP PROCEDURE MC_Finance_DIZAYN_CurrentExtract;
GO
CREATE PROCEDURE MC_Finance_DIZAYN_CurrentExtract
(@Current NVARCHAR(50), @Date NVARCHAR(10))
AS
BEGIN
    SET NOCOUNT ON;
    -- Current-account statement up to @Date ('yyyy/MM/dd'), grouped by month, with the running
    -- TL balance (debit less credit) in document order.
    SELECT LEFT(C.TARIH, 7) AS 'Ekstre Grubu',
           CONVERT(DATE, C.TARIH) AS 'Tarih',
           CONVERT(DATE, NULLIF(C.VADETARIHI, '')) AS 'Vade Tarihi',
           LTRIM(RTRIM(C.EVRAKNO)) AS 'Belge No',
           LTRIM(RTRIM(C.MODUL)) AS 'Modül',
           LTRIM(RTRIM(C.ACIKLAMA)) AS 'Açıklama',
           C.BORC AS 'TL Borç Tutarı',
           C.ALACAK AS 'TL Alacak Tutarı',
           SUM(C.BORC - C.ALACAK) OVER (ORDER BY C.TARIH, C.EVRAKNO ROWS UNBOUNDED PRECEDING) AS 'TL Bakiye',
           LTRIM(RTRIM(C.PARABIRIMI)) AS 'Para Birimi',
           C.KUR AS 'Kur'
    FROM CARI01T C
    WHERE C.KOD = @Current AND C.TARIH <= @Date
    ORDER BY C.TARIH, C.EVRAKNO;
END
GO

IF OBJECT_ID('MC_Finance_GALDATRA_CurrentExtract') IS NOT NULL DROP PROCEDURE MC_Finance_GALDATRA_CurrentExtract;
GO
CREATE PROCEDURE MC_Finance_GALDATRA_CurrentExtract
(@Current NVARCHAR(50), @Date NVARCHAR(10))
AS
BEGIN
    SET NOCOUNT ON;
    -- The same report as MC_Finance_DIZAYN_CurrentExtract, on this company's own ERP database.
    EXEC MC_Finance_DIZAYN_CurrentExtract @Current = @Current, @Date = @Date;
END
GO

IF OBJECT_ID('MC_Finance_DIZAYN_CheckTransactions') IS NOT NULL DROP PROCEDURE MC_Finance_DIZAYN_CheckTransactions;
GO
CREATE PROCEDURE MC_Finance_DIZAYN_CheckTransactions
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @Date1 NVARCHAR(10), @Date2 NVARCHAR(10))
AS
BEGIN
    SET NOCOUNT ON;
    -- Cheque card movements whose giver or receiver lies in @Current1..@Current2, dated
    -- @Date1..@Date2 ('yyyy/MM/dd'; the form sends 'ZZZ' for an open upper bound), grouped by the
    -- month of the movement. "Fark (gün)" is the days from the movement to the cheque's due date.
    SELECT LTRIM(RTRIM(T.MODUL)) AS 'Modül Kodu',
           LEFT(T.TARIH, 7) AS 'Dönem',
           LTRIM(RTRIM(T.EVRAKNO)) AS 'Belge No',
           CONVERT(DATE, T.TARIH) AS 'İşlem Tarihi',
           LTRIM(RTRIM(T.ISLEM)) AS 'İşlem',
           LTRIM(RTRIM(T.KOD)) AS 'Çek Kart No',
           LTRIM(RTRIM(E.CEKNO)) AS 'Çek No',
           LTRIM(RTRIM(E.BANKA)) AS 'Banka',
           CONVERT(DATE, E.VADETARIHI) AS 'Vade Tarihi',
           LTRIM(RTRIM(T.VERENKOD)) AS 'Veren Hesap Kodu',
           LTRIM(RTRIM(ISNULL(CV.AD, ''))) AS 'Veren Hesap Adı',
           LTRIM(RTRIM(T.ALANKOD)) AS 'Alan Hesap Kodu',
           LTRIM(RTRIM(ISNULL(CA.AD, ''))) AS 'Alan Hesap Adı',
           DATEDIFF(DAY, CONVERT(DATE, T.TARIH), CONVERT(DATE, E.VADETARIHI)) AS 'Fark (gün)',
           LTRIM(RTRIM(E.PARABIRIMI)) AS 'Para Birimi',
           CASE WHEN LTRIM(RTRIM(E.PARABIRIMI)) IN ('', 'TL') THEN E.TUTAR ELSE E.TUTAR * E.KUR END AS 'TL Tutar'
    FROM CKSN02T T
    INNER JOIN CKSN02E E ON E.KOD = T.KOD
    LEFT JOIN CARI00 CV ON CV.KOD = T.VERENKOD
    LEFT JOIN CARI00 CA ON CA.KOD = T.ALANKOD
    WHERE ((T.VERENKOD >= @Current1 AND T.VERENKOD <= @Current2) OR (T.ALANKOD >= @Current1 AND T.ALANKOD <= @Current2))
      AND T.TARIH >= @Date1 AND T.TARIH <= @Date2
    ORDER BY T.TARIH, T.EVRAKNO;
END
GO

IF OBJECT_ID('MC_Finance_GALDATRA_CheckTransactions') IS NOT NULL DROP PROCEDURE MC_Finance_GALDATRA_CheckTransactions;
GO
CREATE PROCEDURE MC_Finance_GALDATRA_CheckTransactions
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @Date1 NVARCHAR(10), @Date2 NVARCHAR(10))
AS
BEGIN
    SET NOCOUNT ON;
    -- The same report as MC_Finance_DIZAYN_CheckTransactions, on this company's own ERP database.
    EXEC MC_Finance_DIZAYN_CheckTransactions @Current1 = @Current1, @Current2 = @Current2, @Date1 = @Date1, @Date2 = @Date2;
END
GO

IF OBJECT_ID('MC_Finance_DIZAYN_CurrentBalance') IS NOT NULL DROP PROCEDURE MC_Finance_DIZAYN_CurrentBalance;
GO
CREATE PROCEDURE MC_Finance_DIZAYN_CurrentBalance
(@Date NVARCHAR(10), @Current1 NVARCHAR(50), @Current2 NVARCHAR(50))
AS
BEGIN
    SET NOCOUNT ON;
    -- TL debit, credit and balance of each current account in @Current1..@Current2 up to @Date
    -- ('yyyy/MM/dd'), with the part of the balance already due on @Date.
    SELECT LTRIM(RTRIM(C.KOD)) AS 'Cari Hesap Kodu',
           LTRIM(RTRIM(ISNULL(C0.AD, ''))) AS 'Cari Hesap Adı',
           SUM(C.BORC) AS 'TL Borç Tutarı',
           SUM(C.ALACAK) AS 'TL Alacak Tutarı',
           SUM(C.BORC - C.ALACAK) AS 'TL Bakiye',
           SUM(CASE WHEN C.VADETARIHI <> '' AND C.VADETARIHI <= @Date THEN C.BORC - C.ALACAK ELSE 0 END) AS 'Vadesi Geçmiş TL Bakiye'
    FROM CARI01T C
    LEFT JOIN CARI00 C0 ON C0.KOD = C.KOD
    WHERE C.KOD >= @Current1 AND C.KOD <= @Current2 AND C.TARIH <= @Date
    GROUP BY C.KOD, C0.AD
    ORDER BY C.KOD;
END
GO

IF OBJECT_ID('MC_Finance_GALDATRA_CurrentBalance') IS NOT NULL DROP PROCEDURE MC_Finance_GALDATRA_CurrentBalance;
GO
CREATE PROCEDURE MC_Finance_GALDATRA_CurrentBalance
(@Date NVARCHAR(10), @Current1 NVARCHAR(50), @Current2 NVARCHAR(50))
AS
BEGIN
    SET NOCOUNT ON;
    -- The same report as MC_Finance_DIZAYN_CurrentBalance, on this company's own ERP database.
    EXEC MC_Finance_DIZAYN_CurrentBalance @Date = @Date, @Current1 = @Current1, @Current2 = @Current2;
END
GO

-- "Giriş Kontrol" of the current-account menus: the incoming inspections (QVAL02E records whose
-- CONTAINER_1 is 'GİRİŞ KONTROL', as the process inspections are 'PROSES (KALİTE)') of the stock
-- and supplier ranges between @Date1 and @Date2 ('yyyy/MM/dd'); an empty upper bound is open.

IF OBJECT_ID('MC_Quality_DIZAYN_IncomingControl') IS NOT NULL DROP PROCEDURE MC_Quality_DIZAYN_IncomingControl;
GO
CREATE PROCEDURE MC_Quality_DIZAYN_IncomingControl
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50), @Date1 NVARCHAR(10), @Date2 NVARCHAR(10))
AS
BEGIN
    SET NOCOUNT ON;
    IF @Current2 = '' SET @Current2 = 'ZZZ';
    IF @Stock2 = '' SET @Stock2 = 'ZZZ';
    SELECT LTRIM(RTRIM(Q.EVRAKNO)) AS 'Giriş Kontrol No',
           CONVERT(DATE, Q.W_TARIH) AS 'Tarih',
           LTRIM(RTRIM(Q.CARIHESAPKODU)) AS 'Cari Hesap Kodu',
           LTRIM(RTRIM(ISNULL(C0.AD, ''))) AS 'Cari Hesap Adı',
           LTRIM(RTRIM(Q.KOD)) AS 'Stok Kodu',
           LTRIM(RTRIM(ISNULL(S0.AD, ''))) AS 'Stok Adı',
           LTRIM(RTRIM(Q.W_EVRAKNO_KOD)) AS 'İrsaliye No',
           LTRIM(RTRIM(Q.SERINO)) AS 'Seri No',
           LTRIM(RTRIM(Q.PERS00_KONTROL)) AS 'Kontrol Eden'
    FROM QVAL02E Q
    LEFT JOIN CARI00 C0 ON C0.KOD = Q.CARIHESAPKODU
    LEFT JOIN STOK00 S0 ON S0.KOD = Q.KOD
    WHERE Q.CONTAINER_1 = 'GİRİŞ KONTROL'
      AND Q.CARIHESAPKODU >= @Current1 AND Q.CARIHESAPKODU <= @Current2
      AND Q.KOD >= @Stock1 AND Q.KOD <= @Stock2
      AND Q.W_TARIH >= @Date1 AND Q.W_TARIH <= @Date2
    ORDER BY Q.W_TARIH DESC, Q.EVRAKNO DESC;
END
GO

IF OBJECT_ID('MC_Quality_GALDATRA_IncomingControl') IS NOT NULL DROP PROCEDURE MC_Quality_GALDATRA_IncomingControl;
GO
CREATE PROCEDURE MC_Quality_GALDATRA_IncomingControl
(@Current1 NVARCHAR(50), @Current2 NVARCHAR(50), @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50), @Date1 NVARCHAR(10), @Date2 NVARCHAR(10))
AS
BEGIN
    SET NOCOUNT ON;
    -- The same report as MC_Quality_DIZAYN_IncomingControl, on this company's own ERP database.
    EXEC MC_Quality_DIZAYN_IncomingControl @Current1 = @Current1, @Current2 = @Current2, @Stock1 = @Stock1, @Stock2 = @Stock2, @Date1 = @Date1, @Date2 = @Date2;
END
GO
