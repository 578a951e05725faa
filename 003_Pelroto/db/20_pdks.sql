-- PDKS database (time attendance): its tables and the procedures DBTasks calls on the PDKS
-- connection. Schema and procedures only.
IF DB_ID('PDKS') IS NULL CREATE DATABASE PDKS;
GO
USE PDKS;
GO

-- Kinds of attendance records (entry, exit, leave ...).
IF OBJECT_ID('RECORD_TYPES') IS NOT NULL DROP TABLE RECORD_TYPES;
GO
CREATE TABLE RECORD_TYPES (
    Code NVARCHAR(25) NOT NULL PRIMARY KEY,
    Name NVARCHAR(100) NOT NULL DEFAULT '',
    Status BIT NOT NULL DEFAULT 1
);
GO

-- Agreed prices per customer/supplier and stock, read by the accounting price lists.
IF OBJECT_ID('PRICES') IS NOT NULL DROP TABLE PRICES;
GO
CREATE TABLE PRICES (
    CompanyName NVARCHAR(50) NOT NULL,
    CurrentCode NVARCHAR(25) NOT NULL,
    StockCode NVARCHAR(25) NOT NULL,
    Price FLOAT NOT NULL DEFAULT 0,
    Currency NVARCHAR(10) NOT NULL DEFAULT 'TL',
    ValidFrom DATE NULL,
    Status BIT NOT NULL DEFAULT 1
);
GO

IF OBJECT_ID('MC_List_GetPDKSRecordTypeList') IS NOT NULL DROP PROCEDURE MC_List_GetPDKSRecordTypeList;
GO
CREATE PROCEDURE MC_List_GetPDKSRecordTypeList
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Code AS 'Kayıt Tipi Kodu', Name AS 'Kayıt Tipi Adı' FROM RECORD_TYPES WHERE Status = 1 ORDER BY Code;
END
GO

-- @ActivePassive: '1' active prices only, '0' passive only, anything else all of them.
IF OBJECT_ID('MC_Accounting_DIZAYN_Prices') IS NOT NULL DROP PROCEDURE MC_Accounting_DIZAYN_Prices;
GO
CREATE PROCEDURE MC_Accounting_DIZAYN_Prices
    @Current1 NVARCHAR(25), @Current2 NVARCHAR(25), @Stock1 NVARCHAR(25), @Stock2 NVARCHAR(25), @ActivePassive NVARCHAR(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CurrentCode AS 'Cari Hesap Kodu', StockCode AS 'Stok Kodu', Price AS 'Fiyat', Currency AS 'Para Birimi',
           ValidFrom AS 'Geçerlilik Tarihi', Status AS 'Aktif / Pasif'
    FROM PRICES
    WHERE CompanyName = 'DIZAYN' AND CurrentCode BETWEEN @Current1 AND @Current2 AND StockCode BETWEEN @Stock1 AND @Stock2
      AND (@ActivePassive NOT IN ('0', '1') OR Status = CONVERT(BIT, @ActivePassive))
    ORDER BY CurrentCode, StockCode;
END
GO

IF OBJECT_ID('MC_Accounting_GALDATRA_Prices') IS NOT NULL DROP PROCEDURE MC_Accounting_GALDATRA_Prices;
GO
CREATE PROCEDURE MC_Accounting_GALDATRA_Prices
    @Current1 NVARCHAR(25), @Current2 NVARCHAR(25), @Stock1 NVARCHAR(25), @Stock2 NVARCHAR(25), @ActivePassive NVARCHAR(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CurrentCode AS 'Cari Hesap Kodu', StockCode AS 'Stok Kodu', Price AS 'Fiyat', Currency AS 'Para Birimi',
           ValidFrom AS 'Geçerlilik Tarihi', Status AS 'Aktif / Pasif'
    FROM PRICES
    WHERE CompanyName = 'GALDATRA' AND CurrentCode BETWEEN @Current1 AND @Current2 AND StockCode BETWEEN @Stock1 AND @Stock2
      AND (@ActivePassive NOT IN ('0', '1') OR Status = CONVERT(BIT, @ActivePassive))
    ORDER BY CurrentCode, StockCode;
END
GO
