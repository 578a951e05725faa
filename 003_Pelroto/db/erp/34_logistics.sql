-- ERP database procedures of the Logistics screens. Run in each ERP database after 10_tables.sql.

-- Subcontracting waybills in a date/current-account/stock range: table 0 the waybills out to the
-- subcontractor (STOK63), table 1 the waybills back in (STOK68), one row per line, grouped on
-- "Cari Hesap" by the screen. The two e-waybill file columns are filled by the screen.
IF OBJECT_ID('MC_Logistics_IXRARIA_SubcontractingOutputInput') IS NOT NULL DROP PROCEDURE MC_Logistics_IXRARIA_SubcontractingOutputInput;
GO
CREATE PROCEDURE MC_Logistics_IXRARIA_SubcontractingOutputInput
    @Date1 NVARCHAR(10),
    @Date2 NVARCHAR(10),
    @Current1 NVARCHAR(25),
    @Current2 NVARCHAR(25),
    @Stock1 NVARCHAR(25),
    @Stock2 NVARCHAR(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(T.CARIHESAPKODU)) + ' - ' + ISNULL(LTRIM(RTRIM(C.AD)), '') AS 'Cari Hesap',
           LTRIM(RTRIM(T.CARIHESAPKODU)) AS 'Cari Hesap Kodu',
           LTRIM(RTRIM(T.EVRAKNO)) AS 'ERP İrsaliye No',
           T.TARIH AS 'İrsaliye Tarihi',
           LTRIM(RTRIM(T.EIRSALIYENO)) AS 'E-İrsaliye No',
           CAST('' AS NVARCHAR(500)) AS 'E-İrsaliye Dosyası',
           CAST(0 AS BIT) AS 'E-İrsaliye Dosyası Var mı?',
           LTRIM(RTRIM(T.KOD)) AS 'Stok Kodu',
           ISNULL(LTRIM(RTRIM(S.AD)), '') AS 'Stok Adı',
           T.SF_MIKTAR AS 'Miktar'
    FROM STOK63T T
    LEFT JOIN CARI00 C ON C.KOD = T.CARIHESAPKODU
    LEFT JOIN STOK00 S ON S.KOD = T.KOD
    WHERE T.TARIH BETWEEN @Date1 AND @Date2
      AND T.CARIHESAPKODU BETWEEN @Current1 AND @Current2
      AND T.KOD BETWEEN @Stock1 AND @Stock2
    ORDER BY T.CARIHESAPKODU, T.TARIH, T.EVRAKNO, T.SRNUM;

    SELECT LTRIM(RTRIM(T.CARIHESAPKODU)) + ' - ' + ISNULL(LTRIM(RTRIM(C.AD)), '') AS 'Cari Hesap',
           LTRIM(RTRIM(T.CARIHESAPKODU)) AS 'Cari Hesap Kodu',
           LTRIM(RTRIM(T.EVRAKNO)) AS 'ERP İrsaliye No',
           T.TARIH AS 'İrsaliye Tarihi',
           LTRIM(RTRIM(T.KOD)) AS 'Stok Kodu',
           ISNULL(LTRIM(RTRIM(S.AD)), '') AS 'Stok Adı',
           T.SF_MIKTAR AS 'Miktar'
    FROM STOK68T T
    LEFT JOIN CARI00 C ON C.KOD = T.CARIHESAPKODU
    LEFT JOIN STOK00 S ON S.KOD = T.KOD
    WHERE T.TARIH BETWEEN @Date1 AND @Date2
      AND T.CARIHESAPKODU BETWEEN @Current1 AND @Current2
      AND T.KOD BETWEEN @Stock1 AND @Stock2
    ORDER BY T.CARIHESAPKODU, T.TARIH, T.EVRAKNO, T.SRNUM;
END
GO
