-- Pelroto application database: tables and the MC_ procedures that DBTasks calls on the
-- Pelroto connection (GetConnectionStringPelroto). Run with sqlcmd (GO separates batches; the
-- file is UTF-8 with a byte order mark, which sqlcmd reads as such); it can be run again: tables
-- are created only when missing, procedures are replaced.
--
-- Companies, users, ERP definitions, connections, sections and forms are data, not part of this
-- script. The login window needs one active company with a connection for the current year, and
-- the Management screens need a manager who belongs to a company, so before the first start an
-- administrator adds, with sqlcmd, the ERP definition (no screen edits it), the first company,
-- its connection for the current year and the first manager, choosing the password:
--
--   USE Pelroto;
--   INSERT INTO ERPS (ERPName, ERPCaption, ApplicationPath)
--   VALUES (N'<ERP name>', N'<ERP caption>', N'<ERP folder, holding WX\D7APRUN.exe and Images\; on this machine the full path of 003_Pelroto/erp>');
--   INSERT INTO COMPANIES (CompanyName, CompanyCaption, Status, PhoneNumber, FaxNumber, Address,
--                          EMail, WebSite, ApplicationPath, ERPId, Logo)
--   SELECT N'<company name>', N'<company caption>', 1, N'', N'', N'', N'', N'',
--          N'<folder for help files and table settings>', Id, NULL
--   FROM ERPS WHERE ERPName = N'<ERP name>';
--   INSERT INTO COMPANY_CONNECTIONS (CompanyId, Period, ServerName, DatabaseName, Username,
--                                    Password, ServerNamePDKS, DatabaseNamePDKS, UsernamePDKS,
--                                    PasswordPDKS, LogDate, LogTime)
--   SELECT Id, CONVERT(NVARCHAR(4), YEAR(GETDATE())), N'<ERP server>', N'<ERP database>',
--          N'<ERP login>', N'<ERP login password>', N'<PDKS server>', N'PDKS', N'<PDKS login>',
--          N'<PDKS login password>', CONVERT(DATE, GETDATE()), CONVERT(TIME(0), GETDATE())
--   FROM COMPANIES WHERE CompanyName = N'<company name>';
--   INSERT INTO USERS (CompanyId, Status, Authority, COM, Username, Password, Name, Surname,
--                      PhoneNumber, EMail, ERPUsername, ERPPassword, SectionId, IsSectionManager,
--                      Picture, LookAndFeelStyleMain, LookAndFeelStyleSub)
--   SELECT Id, 1, N'Admin', 0, N'admin', N'<password of your choice>', N'<name>', N'<surname>',
--          N'', N'', N'', N'', 0, 0, NULL, NULL, NULL
--   FROM COMPANIES WHERE CompanyName = N'<company name>';
--
-- Authority is 'Admin' (all companies), 'CompanyAdmin' (own company) or 'User'; the first two
-- may log in to Management (right-click on the login window). The manager then adds the other
-- companies, connections, sections, forms and users through the Management screens.

IF DB_ID('Pelroto') IS NULL CREATE DATABASE Pelroto
GO
USE Pelroto
GO

-------------------------------------------------------------------------------------------------
-- Tables
-------------------------------------------------------------------------------------------------

IF OBJECT_ID('ERPS') IS NULL
CREATE TABLE ERPS (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ERPName NVARCHAR(100) NOT NULL,
    ERPCaption NVARCHAR(200) NULL,
    ApplicationPath NVARCHAR(500) NULL
)
GO

IF OBJECT_ID('COMPANIES') IS NULL
CREATE TABLE COMPANIES (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CompanyName NVARCHAR(100) NOT NULL,
    CompanyCaption NVARCHAR(200) NULL,
    Status BIT NOT NULL,
    PhoneNumber NVARCHAR(50) NULL,
    FaxNumber NVARCHAR(50) NULL,
    Address NVARCHAR(500) NULL,
    EMail NVARCHAR(200) NULL,
    WebSite NVARCHAR(200) NULL,
    ApplicationPath NVARCHAR(500) NULL,
    ERPId INT NOT NULL,
    Logo VARBINARY(MAX) NULL
)
GO

-- One row per company and period (fiscal year): the ERP and PDKS databases of that year.
IF OBJECT_ID('COMPANY_CONNECTIONS') IS NULL
CREATE TABLE COMPANY_CONNECTIONS (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CompanyId INT NOT NULL,
    Period NVARCHAR(4) NOT NULL,
    ServerName NVARCHAR(200) NULL,
    DatabaseName NVARCHAR(200) NULL,
    Username NVARCHAR(100) NULL,
    Password NVARCHAR(100) NULL,
    ServerNamePDKS NVARCHAR(200) NULL,
    DatabaseNamePDKS NVARCHAR(200) NULL,
    UsernamePDKS NVARCHAR(100) NULL,
    PasswordPDKS NVARCHAR(100) NULL,
    LogDate DATE NULL,
    LogTime TIME(0) NULL
)
GO

IF OBJECT_ID('SECTIONS') IS NULL
CREATE TABLE SECTIONS (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Status BIT NOT NULL,
    SectionName NVARCHAR(100) NOT NULL,
    SectionCaption NVARCHAR(200) NULL
)
GO

-- FormName is the form's type name under Forms/Sections/<SectionName>.
IF OBJECT_ID('FORMS') IS NULL
CREATE TABLE FORMS (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Status BIT NOT NULL,
    FormName NVARCHAR(200) NOT NULL,
    FormCaption NVARCHAR(200) NULL,
    SectionId INT NULL,
    CompanyId INT NULL
)
GO

IF OBJECT_ID('COMPANY_FORM_AUTHORITIES') IS NULL
CREATE TABLE COMPANY_FORM_AUTHORITIES (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CompanyId INT NOT NULL,
    FormId INT NOT NULL
)
GO

IF OBJECT_ID('USERS') IS NULL
CREATE TABLE USERS (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CompanyId INT NOT NULL,
    Status BIT NOT NULL,
    Authority NVARCHAR(50) NOT NULL,
    COM BIT NOT NULL,
    Username NVARCHAR(100) NOT NULL,
    Password NVARCHAR(100) NOT NULL,
    Name NVARCHAR(100) NULL,
    Surname NVARCHAR(100) NULL,
    PhoneNumber NVARCHAR(50) NULL,
    EMail NVARCHAR(200) NULL,
    ERPUsername NVARCHAR(100) NULL,
    ERPPassword NVARCHAR(100) NULL,
    SectionId INT NOT NULL,
    IsSectionManager BIT NOT NULL,
    Picture VARBINARY(MAX) NULL,
    LookAndFeelStyleMain NVARCHAR(100) NULL,
    LookAndFeelStyleSub NVARCHAR(100) NULL
)
GO

-- A = all, C = create, W = write, D = delete.
IF OBJECT_ID('USER_FORM_AUTHORITIES') IS NULL
CREATE TABLE USER_FORM_AUTHORITIES (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId INT NOT NULL,
    FormId INT NOT NULL,
    A BIT NOT NULL,
    C BIT NOT NULL,
    W BIT NOT NULL,
    D BIT NOT NULL
)
GO

IF OBJECT_ID('USER_SUBCOMPANY_AUTHORITIES') IS NULL
CREATE TABLE USER_SUBCOMPANY_AUTHORITIES (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId INT NOT NULL,
    SubCompanyId NVARCHAR(50) NULL,
    SubCompanyName NVARCHAR(200) NULL,
    SubCompanyCaption NVARCHAR(200) NULL,
    SubCompanyLanguage NVARCHAR(50) NULL
)
GO

IF OBJECT_ID('USER_DOCUMENT_AUTHORITIES') IS NULL
CREATE TABLE USER_DOCUMENT_AUTHORITIES (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId INT NOT NULL,
    SectionId INT NOT NULL,
    SectionCaption NVARCHAR(200) NULL,
    FullAuthority BIT NOT NULL,
    CanSave BIT NOT NULL,
    CanDelete BIT NOT NULL,
    CanAccessFile BIT NOT NULL,
    CanAccessFolder BIT NOT NULL
)
GO

IF OBJECT_ID('LOGS') IS NULL
CREATE TABLE LOGS (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId INT NOT NULL,
    Process NVARCHAR(200) NULL,
    Report NVARCHAR(MAX) NULL,
    ComputerName NVARCHAR(200) NULL,
    ComputerUsername NVARCHAR(200) NULL,
    IpAddress NVARCHAR(100) NULL,
    MacAddress NVARCHAR(100) NULL,
    LogDate DATE NOT NULL,
    LogTime TIME(0) NOT NULL
)
GO

-- Record locks; IsERP marks the locks taken through Lock_AddLock_ERP.
IF OBJECT_ID('LOCKS') IS NULL
CREATE TABLE LOCKS (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LockKey NVARCHAR(200) NOT NULL,
    ItemNo NVARCHAR(200) NULL,
    FormName NVARCHAR(200) NULL,
    UserId INT NULL,
    Username NVARCHAR(100) NULL,
    ComputerName NVARCHAR(200) NULL,
    ComputerUsername NVARCHAR(200) NULL,
    IpAddress NVARCHAR(100) NULL,
    MacAddress NVARCHAR(100) NULL,
    IsERP BIT NOT NULL,
    LockDate DATE NOT NULL,
    LockTime TIME(0) NOT NULL
)
GO

IF OBJECT_ID('TABLE_SETTINGS') IS NULL
CREATE TABLE TABLE_SETTINGS (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId INT NOT NULL,
    TableName NVARCHAR(200) NOT NULL,
    ColumnFieldName NVARCHAR(200) NOT NULL,
    ColumnWidth INT NULL,
    ColumnVisibleIndex INT NULL
)
GO

IF OBJECT_ID('DOCUMENT_MAIN') IS NULL
CREATE TABLE DOCUMENT_MAIN (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DocumentNo NVARCHAR(100) NULL,
    DocumentName NVARCHAR(500) NULL,
    FilePath NVARCHAR(1000) NULL,
    Notes NVARCHAR(MAX) NULL,
    Date DATETIME NULL,
    ActivePassive BIT NULL,
    CertificateTypeCode NVARCHAR(100) NULL,
    CertificateTypeName NVARCHAR(200) NULL,
    DocumentTypeCode NVARCHAR(100) NULL,
    DocumentTypeName NVARCHAR(200) NULL,
    RevisionNo INT NULL,
    RevisionDate DATETIME NULL,
    RelatedProcessCode NVARCHAR(100) NULL,
    RelatedProcessName NVARCHAR(200) NULL,
    FirstPublishDate DATETIME NULL,
    RelatedSectionId INT NULL,
    RelatedSectionName NVARCHAR(200) NULL,
    RelatedProject NVARCHAR(200) NULL,
    RelatedStockCode NVARCHAR(100) NULL,
    RelatedStockName NVARCHAR(200) NULL,
    RecruitmentPlace NVARCHAR(200) NULL,
    RelatedArticle NVARCHAR(200) NULL,
    PreparedUserId INT NULL,
    PreparedUsername NVARCHAR(100) NULL,
    StoragePlaceCode NVARCHAR(100) NULL,
    StoragePlaceName NVARCHAR(200) NULL,
    StorageResponsibleUserId INT NULL,
    StorageResponsibleUsername NVARCHAR(100) NULL,
    StorageDuration NVARCHAR(100) NULL,
    ReviewDate DATETIME NULL,
    NextReviewDate DATETIME NULL,
    RevisionNotes NVARCHAR(MAX) NULL,
    StorageStyleCode NVARCHAR(100) NULL,
    StorageStyleName NVARCHAR(200) NULL
)
GO

-- The documents a document links to (its bottom documents); seen from the linked document they
-- are its top documents.
IF OBJECT_ID('DOCUMENT_LINKED_DOCUMENTS') IS NULL
CREATE TABLE DOCUMENT_LINKED_DOCUMENTS (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DocumentId INT NOT NULL,
    RowNumber INT NULL,
    LinkedDocumentId INT NULL
)
GO

IF OBJECT_ID('DOCUMENT_APPROVES') IS NULL
CREATE TABLE DOCUMENT_APPROVES (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DocumentId INT NOT NULL,
    RowNumber INT NULL,
    SectionId INT NULL,
    SectionName NVARCHAR(200) NULL,
    ManagerUserId INT NULL,
    ManagerUsername NVARCHAR(100) NULL,
    Approve BIT NULL,
    ApproveDate DATETIME NULL,
    IsMailSent BIT NULL
)
GO

-------------------------------------------------------------------------------------------------
-- Generic
-------------------------------------------------------------------------------------------------

-- DBTasks.Run_RunSQLQueryPelroto: runs the SQL text and returns its rows.
IF OBJECT_ID('MC_Run_RunSQLQueryPelroto') IS NOT NULL DROP PROCEDURE MC_Run_RunSQLQueryPelroto
GO
CREATE PROCEDURE MC_Run_RunSQLQueryPelroto
    @Query NVARCHAR(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    EXEC(@Query);
END
GO

-------------------------------------------------------------------------------------------------
-- Login and checks (ResultBit, ResultStr in the caller's language)
-------------------------------------------------------------------------------------------------

-- DBTasks.CheckLogin: an active user of the company with this username and password.
IF OBJECT_ID('MC_CheckLogin') IS NOT NULL DROP PROCEDURE MC_CheckLogin
GO
CREATE PROCEDURE MC_CheckLogin
    @Username NVARCHAR(100),
    @Password NVARCHAR(100),
    @CompanyId INT,
    @Localization NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    IF ISNULL(@Username, '') = '' OR ISNULL(@Password, '') = ''
    BEGIN
        SELECT 0 AS Id, CONVERT(BIT, 0) AS ResultBit,
            CASE WHEN @Localization = 'en-US' THEN N'Enter the username and the password.'
                 ELSE N'Kullanıcı adı ve parolayı girin.' END AS ResultStr;
        RETURN;
    END
    DECLARE @Id INT;
    SET @Id = (SELECT TOP 1 Id FROM USERS
               WHERE Username = @Username
                 AND CONVERT(VARBINARY(MAX), Password) = CONVERT(VARBINARY(MAX), @Password)
                 AND CompanyId = @CompanyId
               ORDER BY Id);
    IF @Id IS NULL
    BEGIN
        SELECT 0 AS Id, CONVERT(BIT, 0) AS ResultBit,
            CASE WHEN @Localization = 'en-US' THEN N'Username or password is wrong.'
                 ELSE N'Kullanıcı adı veya parola hatalı.' END AS ResultStr;
        RETURN;
    END
    IF EXISTS (SELECT 1 FROM USERS WHERE Id = @Id AND Status = 0)
    BEGIN
        SELECT 0 AS Id, CONVERT(BIT, 0) AS ResultBit,
            CASE WHEN @Localization = 'en-US' THEN N'The user is not active.'
                 ELSE N'Kullanıcı aktif değil.' END AS ResultStr;
        RETURN;
    END
    SELECT @Id AS Id, CONVERT(BIT, 1) AS ResultBit,
        CASE WHEN @Localization = 'en-US' THEN N'Login successful.'
             ELSE N'Giriş başarılı.' END AS ResultStr;
END
GO

-- DBTasks.CheckManagerLogin: an active Admin or CompanyAdmin with this username and password.
IF OBJECT_ID('MC_CheckManagerLogin') IS NOT NULL DROP PROCEDURE MC_CheckManagerLogin
GO
CREATE PROCEDURE MC_CheckManagerLogin
    @Username NVARCHAR(100),
    @Password NVARCHAR(100),
    @Localization NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    IF ISNULL(@Username, '') = '' OR ISNULL(@Password, '') = ''
    BEGIN
        SELECT 0 AS Id, CONVERT(BIT, 0) AS ResultBit,
            CASE WHEN @Localization = 'en-US' THEN N'Enter the username and the password.'
                 ELSE N'Kullanıcı adı ve parolayı girin.' END AS ResultStr;
        RETURN;
    END
    DECLARE @Id INT;
    SET @Id = (SELECT TOP 1 Id FROM USERS
               WHERE Username = @Username
                 AND CONVERT(VARBINARY(MAX), Password) = CONVERT(VARBINARY(MAX), @Password)
                 AND Authority IN ('Admin', 'CompanyAdmin')
               ORDER BY Id);
    IF @Id IS NULL
    BEGIN
        SELECT 0 AS Id, CONVERT(BIT, 0) AS ResultBit,
            CASE WHEN @Localization = 'en-US' THEN N'Username or password is wrong, or the user is not a manager.'
                 ELSE N'Kullanıcı adı veya parola hatalı ya da kullanıcı yönetici değil.' END AS ResultStr;
        RETURN;
    END
    IF EXISTS (SELECT 1 FROM USERS WHERE Id = @Id AND Status = 0)
    BEGIN
        SELECT 0 AS Id, CONVERT(BIT, 0) AS ResultBit,
            CASE WHEN @Localization = 'en-US' THEN N'The user is not active.'
                 ELSE N'Kullanıcı aktif değil.' END AS ResultStr;
        RETURN;
    END
    SELECT @Id AS Id, CONVERT(BIT, 1) AS ResultBit,
        CASE WHEN @Localization = 'en-US' THEN N'Login successful.'
             ELSE N'Giriş başarılı.' END AS ResultStr;
END
GO

-- DBTasks.CheckUserAdd: the username must be free in the company (@UserId is the user being
-- edited, 0 for a new one).
IF OBJECT_ID('MC_CheckUserAdd') IS NOT NULL DROP PROCEDURE MC_CheckUserAdd
GO
CREATE PROCEDURE MC_CheckUserAdd
    @UserId INT,
    @Username NVARCHAR(100),
    @CompanyId INT,
    @Localization NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM USERS WHERE Username = @Username AND CompanyId = @CompanyId AND Id <> @UserId)
        SELECT CONVERT(BIT, 0) AS ResultBit,
            CASE WHEN @Localization = 'en-US' THEN N'This username is already used in the company.'
                 ELSE N'Bu kullanıcı adı firmada zaten kullanılıyor.' END AS ResultStr;
    ELSE
        SELECT CONVERT(BIT, 1) AS ResultBit, N'' AS ResultStr;
END
GO

-- DBTasks.CheckCompanyAdd: the company name must be free.
IF OBJECT_ID('MC_CheckCompanyAdd') IS NOT NULL DROP PROCEDURE MC_CheckCompanyAdd
GO
CREATE PROCEDURE MC_CheckCompanyAdd
    @CompanyId INT,
    @CompanyName NVARCHAR(100),
    @Localization NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM COMPANIES WHERE CompanyName = @CompanyName AND Id <> @CompanyId)
        SELECT CONVERT(BIT, 0) AS ResultBit,
            CASE WHEN @Localization = 'en-US' THEN N'A company with this name already exists.'
                 ELSE N'Bu isimde bir firma zaten var.' END AS ResultStr;
    ELSE
        SELECT CONVERT(BIT, 1) AS ResultBit, N'' AS ResultStr;
END
GO

-- DBTasks.CheckSectionAdd: the section name and caption must be free.
IF OBJECT_ID('MC_CheckSectionAdd') IS NOT NULL DROP PROCEDURE MC_CheckSectionAdd
GO
CREATE PROCEDURE MC_CheckSectionAdd
    @SectionId INT,
    @SectionName NVARCHAR(100),
    @SectionCaption NVARCHAR(200),
    @Localization NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM SECTIONS WHERE SectionName = @SectionName AND Id <> @SectionId)
        SELECT CONVERT(BIT, 0) AS ResultBit,
            CASE WHEN @Localization = 'en-US' THEN N'A section with this name already exists.'
                 ELSE N'Bu isimde bir bölüm zaten var.' END AS ResultStr;
    ELSE IF EXISTS (SELECT 1 FROM SECTIONS WHERE SectionCaption = @SectionCaption AND Id <> @SectionId)
        SELECT CONVERT(BIT, 0) AS ResultBit,
            CASE WHEN @Localization = 'en-US' THEN N'A section with this caption already exists.'
                 ELSE N'Bu başlıkta bir bölüm zaten var.' END AS ResultStr;
    ELSE
        SELECT CONVERT(BIT, 1) AS ResultBit, N'' AS ResultStr;
END
GO

-- DBTasks.CheckFormAdd: the form name must be free.
IF OBJECT_ID('MC_CheckFormAdd') IS NOT NULL DROP PROCEDURE MC_CheckFormAdd
GO
CREATE PROCEDURE MC_CheckFormAdd
    @FormId INT,
    @FormName NVARCHAR(200),
    @FormCaption NVARCHAR(200),
    @Localization NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM FORMS WHERE FormName = @FormName AND Id <> @FormId)
        SELECT CONVERT(BIT, 0) AS ResultBit,
            CASE WHEN @Localization = 'en-US' THEN N'A form with this name already exists.'
                 ELSE N'Bu isimde bir form zaten var.' END AS ResultStr;
    ELSE
        SELECT CONVERT(BIT, 1) AS ResultBit, N'' AS ResultStr;
END
GO

-------------------------------------------------------------------------------------------------
-- Companies, ERPs, connections
-------------------------------------------------------------------------------------------------

-- DBTasks.GetCompany
IF OBJECT_ID('MC_GetCompany') IS NOT NULL DROP PROCEDURE MC_GetCompany
GO
CREATE PROCEDURE MC_GetCompany
    @CompanyId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Id, CompanyName, CompanyCaption, Status, PhoneNumber, FaxNumber, Address, EMail,
        WebSite, ApplicationPath, Logo, ERPId
    FROM COMPANIES
    WHERE Id = @CompanyId;
END
GO

-- DBTasks.GetCompanies
IF OBJECT_ID('MC_GetCompanies') IS NOT NULL DROP PROCEDURE MC_GetCompanies
GO
CREATE PROCEDURE MC_GetCompanies
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Id, CompanyName, CompanyCaption, Status, PhoneNumber, FaxNumber, Address, EMail,
        WebSite, ApplicationPath, Logo, ERPId
    FROM COMPANIES
    ORDER BY CompanyName;
END
GO

-- DBTasks.GetCompaniesGridLookUp: the active companies (login and management lookups).
IF OBJECT_ID('MC_GetCompaniesGridLookUp') IS NOT NULL DROP PROCEDURE MC_GetCompaniesGridLookUp
GO
CREATE PROCEDURE MC_GetCompaniesGridLookUp
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Id, CompanyName, Logo
    FROM COMPANIES
    WHERE Status = 1
    ORDER BY CompanyName;
END
GO

-- DBTasks.CompanyAdd: returns the new CompanyId.
IF OBJECT_ID('MC_CompanyAdd') IS NOT NULL DROP PROCEDURE MC_CompanyAdd
GO
CREATE PROCEDURE MC_CompanyAdd
    @CompanyName NVARCHAR(100),
    @CompanyCaption NVARCHAR(200),
    @Status BIT,
    @EMail NVARCHAR(200),
    @Address NVARCHAR(500),
    @PhoneNumber NVARCHAR(50),
    @FaxNumber NVARCHAR(50),
    @WebSite NVARCHAR(200),
    @ApplicationPath NVARCHAR(500),
    @ERPId INT,
    @Logo VARBINARY(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO COMPANIES (CompanyName, CompanyCaption, Status, EMail, Address, PhoneNumber,
        FaxNumber, WebSite, ApplicationPath, ERPId, Logo)
    VALUES (@CompanyName, @CompanyCaption, @Status, @EMail, @Address, @PhoneNumber,
        @FaxNumber, @WebSite, @ApplicationPath, @ERPId, @Logo);
    SELECT CONVERT(INT, SCOPE_IDENTITY()) AS CompanyId;
END
GO

-- DBTasks.CompanyUpdate
IF OBJECT_ID('MC_CompanyUpdate') IS NOT NULL DROP PROCEDURE MC_CompanyUpdate
GO
CREATE PROCEDURE MC_CompanyUpdate
    @CompanyId INT,
    @CompanyName NVARCHAR(100),
    @CompanyCaption NVARCHAR(200),
    @Status BIT,
    @EMail NVARCHAR(200),
    @Address NVARCHAR(500),
    @PhoneNumber NVARCHAR(50),
    @FaxNumber NVARCHAR(50),
    @WebSite NVARCHAR(200),
    @ApplicationPath NVARCHAR(500),
    @ERPId INT,
    @Logo VARBINARY(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE COMPANIES SET
        CompanyName = @CompanyName,
        CompanyCaption = @CompanyCaption,
        Status = @Status,
        EMail = @EMail,
        Address = @Address,
        PhoneNumber = @PhoneNumber,
        FaxNumber = @FaxNumber,
        WebSite = @WebSite,
        ApplicationPath = @ApplicationPath,
        ERPId = @ERPId,
        Logo = @Logo
    WHERE Id = @CompanyId;
END
GO

-- DBTasks.CompanyDelete: the company with its connections and form permissions.
IF OBJECT_ID('MC_CompanyDelete') IS NOT NULL DROP PROCEDURE MC_CompanyDelete
GO
CREATE PROCEDURE MC_CompanyDelete
    @CompanyId INT
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM COMPANY_FORM_AUTHORITIES WHERE CompanyId = @CompanyId;
    DELETE FROM COMPANY_CONNECTIONS WHERE CompanyId = @CompanyId;
    DELETE FROM COMPANIES WHERE Id = @CompanyId;
END
GO

-- DBTasks.GetCompanyFormAuthority: the forms the company may use.
IF OBJECT_ID('MC_GetCompanyFormAuthority') IS NOT NULL DROP PROCEDURE MC_GetCompanyFormAuthority
GO
CREATE PROCEDURE MC_GetCompanyFormAuthority
    @CompanyId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT S.Id AS SectionId, S.SectionName, S.SectionCaption,
        F.Id AS FormId, F.FormName, F.FormCaption
    FROM COMPANY_FORM_AUTHORITIES CFA
    INNER JOIN FORMS F ON F.Id = CFA.FormId
    INNER JOIN SECTIONS S ON S.Id = F.SectionId
    WHERE CFA.CompanyId = @CompanyId
    ORDER BY S.SectionCaption, F.FormCaption;
END
GO

-- DBTasks.CompanyFormAuthorityAdd
IF OBJECT_ID('MC_CompanyFormAuthorityAdd') IS NOT NULL DROP PROCEDURE MC_CompanyFormAuthorityAdd
GO
CREATE PROCEDURE MC_CompanyFormAuthorityAdd
    @CompanyId INT,
    @FormId INT
AS
BEGIN
    SET NOCOUNT ON;
    IF NOT EXISTS (SELECT 1 FROM COMPANY_FORM_AUTHORITIES WHERE CompanyId = @CompanyId AND FormId = @FormId)
        INSERT INTO COMPANY_FORM_AUTHORITIES (CompanyId, FormId) VALUES (@CompanyId, @FormId);
END
GO

-- DBTasks.CompanyFormAuthorityDelete
IF OBJECT_ID('MC_CompanyFormAuthorityDelete') IS NOT NULL DROP PROCEDURE MC_CompanyFormAuthorityDelete
GO
CREATE PROCEDURE MC_CompanyFormAuthorityDelete
    @CompanyId INT
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM COMPANY_FORM_AUTHORITIES WHERE CompanyId = @CompanyId;
END
GO

-- DBTasks.GetERP
IF OBJECT_ID('MC_GetERP') IS NOT NULL DROP PROCEDURE MC_GetERP
GO
CREATE PROCEDURE MC_GetERP
    @ERPId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Id, ERPName, ERPCaption, ApplicationPath FROM ERPS WHERE Id = @ERPId;
END
GO

-- DBTasks.GetERPList
IF OBJECT_ID('MC_GetERPList') IS NOT NULL DROP PROCEDURE MC_GetERPList
GO
CREATE PROCEDURE MC_GetERPList
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Id, ERPName, ERPCaption FROM ERPS ORDER BY Id;
END
GO

-- DBTasks.GetCompanyConnectionInformation: the company's connection for one period.
IF OBJECT_ID('MC_GetCompanyConnectionInformation') IS NOT NULL DROP PROCEDURE MC_GetCompanyConnectionInformation
GO
CREATE PROCEDURE MC_GetCompanyConnectionInformation
    @CompanyId INT,
    @Period NVARCHAR(4)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CC.Id, CC.CompanyId, CC.Period, C.CompanyName, C.CompanyCaption,
        CC.ServerName, CC.DatabaseName, CC.Username, CC.Password,
        CC.ServerNamePDKS, CC.DatabaseNamePDKS, CC.UsernamePDKS, CC.PasswordPDKS,
        CC.LogDate, CC.LogTime
    FROM COMPANY_CONNECTIONS CC
    INNER JOIN COMPANIES C ON C.Id = CC.CompanyId
    WHERE CC.CompanyId = @CompanyId AND CC.Period = @Period;
END
GO

-- DBTasks.GetCompanyConnectionInformations: each active company's connection for the current
-- year.
IF OBJECT_ID('MC_GetCompanyConnectionInformations') IS NOT NULL DROP PROCEDURE MC_GetCompanyConnectionInformations
GO
CREATE PROCEDURE MC_GetCompanyConnectionInformations
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CC.Id, CC.CompanyId, CC.Period, C.CompanyName,
        CC.ServerName, CC.DatabaseName, CC.Username, CC.Password
    FROM COMPANY_CONNECTIONS CC
    INNER JOIN COMPANIES C ON C.Id = CC.CompanyId
    WHERE C.Status = 1 AND CC.Period = CONVERT(NVARCHAR(4), YEAR(GETDATE()))
    ORDER BY C.Id;
END
GO

-- DBTasks.SetCompanyConnectionInformation: adds or replaces the company's connection for the
-- period.
IF OBJECT_ID('MC_SetCompanyConnectionInformation') IS NOT NULL DROP PROCEDURE MC_SetCompanyConnectionInformation
GO
CREATE PROCEDURE MC_SetCompanyConnectionInformation
    @CompanyId INT,
    @Period NVARCHAR(4),
    @ServerName NVARCHAR(200),
    @DatabaseName NVARCHAR(200),
    @Username NVARCHAR(100),
    @Password NVARCHAR(100),
    @ServerNamePDKS NVARCHAR(200),
    @DatabaseNamePDKS NVARCHAR(200),
    @UsernamePDKS NVARCHAR(100),
    @PasswordPDKS NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM COMPANY_CONNECTIONS WHERE CompanyId = @CompanyId AND Period = @Period)
        UPDATE COMPANY_CONNECTIONS SET
            ServerName = @ServerName,
            DatabaseName = @DatabaseName,
            Username = @Username,
            Password = @Password,
            ServerNamePDKS = @ServerNamePDKS,
            DatabaseNamePDKS = @DatabaseNamePDKS,
            UsernamePDKS = @UsernamePDKS,
            PasswordPDKS = @PasswordPDKS,
            LogDate = CONVERT(DATE, GETDATE()),
            LogTime = CONVERT(TIME(0), GETDATE())
        WHERE CompanyId = @CompanyId AND Period = @Period;
    ELSE
        INSERT INTO COMPANY_CONNECTIONS (CompanyId, Period, ServerName, DatabaseName, Username,
            Password, ServerNamePDKS, DatabaseNamePDKS, UsernamePDKS, PasswordPDKS, LogDate, LogTime)
        VALUES (@CompanyId, @Period, @ServerName, @DatabaseName, @Username,
            @Password, @ServerNamePDKS, @DatabaseNamePDKS, @UsernamePDKS, @PasswordPDKS,
            CONVERT(DATE, GETDATE()), CONVERT(TIME(0), GETDATE()));
END
GO

-------------------------------------------------------------------------------------------------
-- Sections and forms
-------------------------------------------------------------------------------------------------

-- DBTasks.GetSection
IF OBJECT_ID('MC_GetSection') IS NOT NULL DROP PROCEDURE MC_GetSection
GO
CREATE PROCEDURE MC_GetSection
    @SectionId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Id, Status, SectionName, SectionCaption FROM SECTIONS WHERE Id = @SectionId;
END
GO

-- DBTasks.GetSections
IF OBJECT_ID('MC_GetSections') IS NOT NULL DROP PROCEDURE MC_GetSections
GO
CREATE PROCEDURE MC_GetSections
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Id, Status, SectionName, SectionCaption FROM SECTIONS ORDER BY SectionCaption;
END
GO

-- DBTasks.GetSectionsGridLookUp
IF OBJECT_ID('MC_GetSectionsGridLookUp') IS NOT NULL DROP PROCEDURE MC_GetSectionsGridLookUp
GO
CREATE PROCEDURE MC_GetSectionsGridLookUp
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Id, Status, SectionName, SectionCaption FROM SECTIONS ORDER BY SectionCaption;
END
GO

-- DBTasks.SectionAdd: returns the new SectionId.
IF OBJECT_ID('MC_SectionAdd') IS NOT NULL DROP PROCEDURE MC_SectionAdd
GO
CREATE PROCEDURE MC_SectionAdd
    @Status BIT,
    @SectionName NVARCHAR(100),
    @SectionCaption NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO SECTIONS (Status, SectionName, SectionCaption)
    VALUES (@Status, @SectionName, @SectionCaption);
    SELECT CONVERT(INT, SCOPE_IDENTITY()) AS SectionId;
END
GO

-- DBTasks.SectionUpdate
IF OBJECT_ID('MC_SectionUpdate') IS NOT NULL DROP PROCEDURE MC_SectionUpdate
GO
CREATE PROCEDURE MC_SectionUpdate
    @SectionId INT,
    @Status BIT,
    @SectionName NVARCHAR(100),
    @SectionCaption NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE SECTIONS SET Status = @Status, SectionName = @SectionName, SectionCaption = @SectionCaption
    WHERE Id = @SectionId;
END
GO

-- DBTasks.SectionDelete
IF OBJECT_ID('MC_SectionDelete') IS NOT NULL DROP PROCEDURE MC_SectionDelete
GO
CREATE PROCEDURE MC_SectionDelete
    @SectionId INT
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM SECTIONS WHERE Id = @SectionId;
END
GO

-- DBTasks.GetForm
IF OBJECT_ID('MC_GetForm') IS NOT NULL DROP PROCEDURE MC_GetForm
GO
CREATE PROCEDURE MC_GetForm
    @FormId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Id, Status, FormName, FormCaption, CompanyId, SectionId FROM FORMS WHERE Id = @FormId;
END
GO

-- DBTasks.GetForms
IF OBJECT_ID('MC_GetForms') IS NOT NULL DROP PROCEDURE MC_GetForms
GO
CREATE PROCEDURE MC_GetForms
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Id, Status, FormName, FormCaption, CompanyId, SectionId FROM FORMS ORDER BY FormName;
END
GO

-- DBTasks.GetFormsGridLookUp
IF OBJECT_ID('MC_GetFormsGridLookUp') IS NOT NULL DROP PROCEDURE MC_GetFormsGridLookUp
GO
CREATE PROCEDURE MC_GetFormsGridLookUp
AS
BEGIN
    SET NOCOUNT ON;
    SELECT F.Id, F.Status, F.FormName, F.FormCaption, S.SectionName, C.CompanyName
    FROM FORMS F
    LEFT JOIN SECTIONS S ON S.Id = F.SectionId
    LEFT JOIN COMPANIES C ON C.Id = F.CompanyId
    ORDER BY F.FormName;
END
GO

-- DBTasks.FormAdd: returns the new FormId.
IF OBJECT_ID('MC_FormAdd') IS NOT NULL DROP PROCEDURE MC_FormAdd
GO
CREATE PROCEDURE MC_FormAdd
    @Status BIT,
    @FormName NVARCHAR(200),
    @FormCaption NVARCHAR(200),
    @SectionId INT,
    @CompanyId INT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO FORMS (Status, FormName, FormCaption, SectionId, CompanyId)
    VALUES (@Status, @FormName, @FormCaption, @SectionId, @CompanyId);
    SELECT CONVERT(INT, SCOPE_IDENTITY()) AS FormId;
END
GO

-- DBTasks.FormUpdate
IF OBJECT_ID('MC_FormUpdate') IS NOT NULL DROP PROCEDURE MC_FormUpdate
GO
CREATE PROCEDURE MC_FormUpdate
    @FormId INT,
    @Status BIT,
    @FormName NVARCHAR(200),
    @FormCaption NVARCHAR(200),
    @SectionId INT,
    @CompanyId INT
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE FORMS SET Status = @Status, FormName = @FormName, FormCaption = @FormCaption,
        SectionId = @SectionId, CompanyId = @CompanyId
    WHERE Id = @FormId;
END
GO

-- DBTasks.FormDelete: the form with the permissions given on it.
IF OBJECT_ID('MC_FormDelete') IS NOT NULL DROP PROCEDURE MC_FormDelete
GO
CREATE PROCEDURE MC_FormDelete
    @FormId INT
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM COMPANY_FORM_AUTHORITIES WHERE FormId = @FormId;
    DELETE FROM USER_FORM_AUTHORITIES WHERE FormId = @FormId;
    DELETE FROM FORMS WHERE Id = @FormId;
END
GO

-- DBTasks.GetSectionFormList: every form with its section.
IF OBJECT_ID('MC_GetSectionFormList') IS NOT NULL DROP PROCEDURE MC_GetSectionFormList
GO
CREATE PROCEDURE MC_GetSectionFormList
AS
BEGIN
    SET NOCOUNT ON;
    SELECT S.Id AS SectionId, S.SectionName, S.SectionCaption,
        F.Id AS FormId, F.FormName, F.FormCaption
    FROM FORMS F
    INNER JOIN SECTIONS S ON S.Id = F.SectionId
    ORDER BY S.SectionCaption, F.FormCaption;
END
GO

-- DBTasks.GetCompanySectionFormList: the active forms the company may use.
IF OBJECT_ID('MC_GetCompanySectionFormList') IS NOT NULL DROP PROCEDURE MC_GetCompanySectionFormList
GO
CREATE PROCEDURE MC_GetCompanySectionFormList
    @CompanyId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT S.Id AS SectionId, S.SectionName, S.SectionCaption,
        F.Id AS FormId, F.FormName, F.FormCaption
    FROM COMPANY_FORM_AUTHORITIES CFA
    INNER JOIN FORMS F ON F.Id = CFA.FormId
    INNER JOIN SECTIONS S ON S.Id = F.SectionId
    WHERE CFA.CompanyId = @CompanyId AND F.Status = 1 AND S.Status = 1
    ORDER BY S.SectionCaption, F.FormCaption;
END
GO

-- DBTasks.List_GetSectionList
IF OBJECT_ID('MC_List_GetSectionList') IS NOT NULL DROP PROCEDURE MC_List_GetSectionList
GO
CREATE PROCEDURE MC_List_GetSectionList
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Id AS 'Bölüm Id', SectionCaption AS 'Bölüm Adı'
    FROM SECTIONS
    WHERE Status = 1
    ORDER BY SectionCaption;
END
GO

-------------------------------------------------------------------------------------------------
-- Users and their authorities
-------------------------------------------------------------------------------------------------

-- DBTasks.GetUser
IF OBJECT_ID('MC_GetUser') IS NOT NULL DROP PROCEDURE MC_GetUser
GO
CREATE PROCEDURE MC_GetUser
    @UserId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Id, CompanyId, Status, Authority, COM, Username, Password, Name, Surname, PhoneNumber,
        EMail, ERPUsername, ERPPassword, SectionId, IsSectionManager, Picture,
        LookAndFeelStyleMain, LookAndFeelStyleSub
    FROM USERS
    WHERE Id = @UserId;
END
GO

-- DBTasks.GetUsers: the users of the companies from @CompanyId1 to @CompanyId2.
IF OBJECT_ID('MC_GetUsers') IS NOT NULL DROP PROCEDURE MC_GetUsers
GO
CREATE PROCEDURE MC_GetUsers
    @CompanyId1 INT,
    @CompanyId2 INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Id, CompanyId, Status, Authority, COM, Username, Password, Name, Surname, PhoneNumber,
        EMail, ERPUsername, ERPPassword, SectionId, IsSectionManager, Picture,
        LookAndFeelStyleMain, LookAndFeelStyleSub
    FROM USERS
    WHERE CompanyId BETWEEN @CompanyId1 AND @CompanyId2
    ORDER BY Username;
END
GO

-- DBTasks.List_UsersGridLookUp: the active users of the given user's company.
IF OBJECT_ID('MC_List_UsersGridLookUp') IS NOT NULL DROP PROCEDURE MC_List_UsersGridLookUp
GO
CREATE PROCEDURE MC_List_UsersGridLookUp
    @UserId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT U.Id, ISNULL(U.Name, '') + ' ' + ISNULL(U.Surname, '') AS NameSurname, U.Picture
    FROM USERS U
    WHERE U.Status = 1 AND U.CompanyId = (SELECT CompanyId FROM USERS WHERE Id = @UserId)
    ORDER BY U.Name, U.Surname;
END
GO

-- DBTasks.List_GetUserList
IF OBJECT_ID('MC_List_GetUserList') IS NOT NULL DROP PROCEDURE MC_List_GetUserList
GO
CREATE PROCEDURE MC_List_GetUserList
AS
BEGIN
    SET NOCOUNT ON;
    SELECT U.Id AS 'Kullanıcı Id', U.Username AS 'Kullanıcı Adı',
        ISNULL(U.Name, '') + ' ' + ISNULL(U.Surname, '') AS 'Adı Soyadı',
        S.SectionCaption AS 'Bölüm Adı'
    FROM USERS U
    LEFT JOIN SECTIONS S ON S.Id = U.SectionId
    WHERE U.Status = 1
    ORDER BY U.Name, U.Surname;
END
GO

-- DBTasks.List_GetSectionManagersMailAddress: the managers of the section (all sections when
-- @SectionId is null) that have an e-mail address.
IF OBJECT_ID('MC_List_GetSectionManagersMailAddress') IS NOT NULL DROP PROCEDURE MC_List_GetSectionManagersMailAddress
GO
CREATE PROCEDURE MC_List_GetSectionManagersMailAddress
    @SectionId INT = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT U.Id, ISNULL(U.Name, '') + ' ' + ISNULL(U.Surname, '') AS NameSurname, U.EMail,
        U.SectionId
    FROM USERS U
    WHERE U.Status = 1 AND U.IsSectionManager = 1 AND ISNULL(U.EMail, '') <> ''
      AND (@SectionId IS NULL OR U.SectionId = @SectionId);
END
GO

-- DBTasks.UserAdd: returns the new UserId.
IF OBJECT_ID('MC_UserAdd') IS NOT NULL DROP PROCEDURE MC_UserAdd
GO
CREATE PROCEDURE MC_UserAdd
    @CompanyId INT,
    @Status BIT,
    @Authority NVARCHAR(50),
    @COM BIT,
    @Username NVARCHAR(100),
    @Password NVARCHAR(100),
    @Name NVARCHAR(100),
    @Surname NVARCHAR(100),
    @PhoneNumber NVARCHAR(50),
    @EMail NVARCHAR(200),
    @ERPUsername NVARCHAR(100),
    @ERPPassword NVARCHAR(100),
    @SectionId INT,
    @IsSectionManager BIT,
    @Picture VARBINARY(MAX),
    @LookAndFeelStyleMain NVARCHAR(100),
    @LookAndFeelStyleSub NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO USERS (CompanyId, Status, Authority, COM, Username, Password, Name, Surname,
        PhoneNumber, EMail, ERPUsername, ERPPassword, SectionId, IsSectionManager, Picture,
        LookAndFeelStyleMain, LookAndFeelStyleSub)
    VALUES (@CompanyId, @Status, @Authority, @COM, @Username, @Password, @Name, @Surname,
        @PhoneNumber, @EMail, @ERPUsername, @ERPPassword, @SectionId, @IsSectionManager, @Picture,
        @LookAndFeelStyleMain, @LookAndFeelStyleSub);
    SELECT CONVERT(INT, SCOPE_IDENTITY()) AS UserId;
END
GO

-- DBTasks.UserUpdate
IF OBJECT_ID('MC_UserUpdate') IS NOT NULL DROP PROCEDURE MC_UserUpdate
GO
CREATE PROCEDURE MC_UserUpdate
    @UserId INT,
    @CompanyId INT,
    @Status BIT,
    @Authority NVARCHAR(50),
    @COM BIT,
    @Username NVARCHAR(100),
    @Password NVARCHAR(100),
    @Name NVARCHAR(100),
    @Surname NVARCHAR(100),
    @PhoneNumber NVARCHAR(50),
    @EMail NVARCHAR(200),
    @ERPUsername NVARCHAR(100),
    @ERPPassword NVARCHAR(100),
    @SectionId INT,
    @IsSectionManager BIT,
    @Picture VARBINARY(MAX),
    @LookAndFeelStyleMain NVARCHAR(100),
    @LookAndFeelStyleSub NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE USERS SET
        CompanyId = @CompanyId,
        Status = @Status,
        Authority = @Authority,
        COM = @COM,
        Username = @Username,
        Password = @Password,
        Name = @Name,
        Surname = @Surname,
        PhoneNumber = @PhoneNumber,
        EMail = @EMail,
        ERPUsername = @ERPUsername,
        ERPPassword = @ERPPassword,
        SectionId = @SectionId,
        IsSectionManager = @IsSectionManager,
        Picture = @Picture,
        LookAndFeelStyleMain = @LookAndFeelStyleMain,
        LookAndFeelStyleSub = @LookAndFeelStyleSub
    WHERE Id = @UserId;
END
GO

-- DBTasks.UserDelete: the user with the authorities and table settings.
IF OBJECT_ID('MC_UserDelete') IS NOT NULL DROP PROCEDURE MC_UserDelete
GO
CREATE PROCEDURE MC_UserDelete
    @UserId INT
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM USER_FORM_AUTHORITIES WHERE UserId = @UserId;
    DELETE FROM USER_SUBCOMPANY_AUTHORITIES WHERE UserId = @UserId;
    DELETE FROM USER_DOCUMENT_AUTHORITIES WHERE UserId = @UserId;
    DELETE FROM TABLE_SETTINGS WHERE UserId = @UserId;
    DELETE FROM USERS WHERE Id = @UserId;
END
GO

-- DBTasks.UserLookAndFeelUpdate (theme choice, UserPersonalConfigs): the user's two skins.
IF OBJECT_ID('MC_UserLookAndFeelUpdate') IS NOT NULL DROP PROCEDURE MC_UserLookAndFeelUpdate
GO
CREATE PROCEDURE MC_UserLookAndFeelUpdate
    @UserId INT,
    @LookAndFeelStyleMain NVARCHAR(100),
    @LookAndFeelStyleSub NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE USERS SET LookAndFeelStyleMain = @LookAndFeelStyleMain, LookAndFeelStyleSub = @LookAndFeelStyleSub
    WHERE Id = @UserId;
END
GO

-- DBTasks.GetUserFormAuthority: the user's active forms that the user's company may use, with
-- the A/C/W/D flags.
IF OBJECT_ID('MC_GetUserFormAuthority') IS NOT NULL DROP PROCEDURE MC_GetUserFormAuthority
GO
CREATE PROCEDURE MC_GetUserFormAuthority
    @UserId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT S.Id AS SectionId, S.SectionName, S.SectionCaption,
        F.Id AS FormId, F.FormName, F.FormCaption,
        UFA.A, UFA.C, UFA.W, UFA.D
    FROM USER_FORM_AUTHORITIES UFA
    INNER JOIN USERS U ON U.Id = UFA.UserId
    INNER JOIN FORMS F ON F.Id = UFA.FormId
    INNER JOIN SECTIONS S ON S.Id = F.SectionId
    WHERE UFA.UserId = @UserId AND F.Status = 1 AND S.Status = 1
      AND EXISTS (SELECT 1 FROM COMPANY_FORM_AUTHORITIES CFA
                  WHERE CFA.CompanyId = U.CompanyId AND CFA.FormId = F.Id)
    ORDER BY S.SectionCaption, F.FormCaption;
END
GO

-- DBTasks.UserFormAuthorityAdd
IF OBJECT_ID('MC_UserFormAuthorityAdd') IS NOT NULL DROP PROCEDURE MC_UserFormAuthorityAdd
GO
CREATE PROCEDURE MC_UserFormAuthorityAdd
    @UserId INT,
    @FormId INT,
    @A BIT,
    @C BIT,
    @W BIT,
    @D BIT
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM USER_FORM_AUTHORITIES WHERE UserId = @UserId AND FormId = @FormId)
        UPDATE USER_FORM_AUTHORITIES SET A = @A, C = @C, W = @W, D = @D
        WHERE UserId = @UserId AND FormId = @FormId;
    ELSE
        INSERT INTO USER_FORM_AUTHORITIES (UserId, FormId, A, C, W, D)
        VALUES (@UserId, @FormId, @A, @C, @W, @D);
END
GO

-- DBTasks.UserFormAuthorityDelete
IF OBJECT_ID('MC_UserFormAuthorityDelete') IS NOT NULL DROP PROCEDURE MC_UserFormAuthorityDelete
GO
CREATE PROCEDURE MC_UserFormAuthorityDelete
    @UserId INT
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM USER_FORM_AUTHORITIES WHERE UserId = @UserId;
END
GO

-- DBTasks.GetUserSubCompanyAuthority
IF OBJECT_ID('MC_GetUserSubCompanyAuthority') IS NOT NULL DROP PROCEDURE MC_GetUserSubCompanyAuthority
GO
CREATE PROCEDURE MC_GetUserSubCompanyAuthority
    @UserId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT SubCompanyId, SubCompanyName, SubCompanyCaption, SubCompanyLanguage
    FROM USER_SUBCOMPANY_AUTHORITIES
    WHERE UserId = @UserId
    ORDER BY SubCompanyName;
END
GO

-- DBTasks.UserSubCompanyAuthorityAdd
IF OBJECT_ID('MC_UserSubCompanyAuthorityAdd') IS NOT NULL DROP PROCEDURE MC_UserSubCompanyAuthorityAdd
GO
CREATE PROCEDURE MC_UserSubCompanyAuthorityAdd
    @UserId INT,
    @SubCompanyId NVARCHAR(50),
    @SubCompanyName NVARCHAR(200),
    @SubCompanyCaption NVARCHAR(200),
    @SubCompanyLanguage NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO USER_SUBCOMPANY_AUTHORITIES (UserId, SubCompanyId, SubCompanyName,
        SubCompanyCaption, SubCompanyLanguage)
    VALUES (@UserId, @SubCompanyId, @SubCompanyName, @SubCompanyCaption, @SubCompanyLanguage);
END
GO

-- DBTasks.UserSubCompanyAuthorityDelete
IF OBJECT_ID('MC_UserSubCompanyAuthorityDelete') IS NOT NULL DROP PROCEDURE MC_UserSubCompanyAuthorityDelete
GO
CREATE PROCEDURE MC_UserSubCompanyAuthorityDelete
    @UserId INT
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM USER_SUBCOMPANY_AUTHORITIES WHERE UserId = @UserId;
END
GO

-- DBTasks.GetDocumentAuthorityList: one row per active section, every right unset (the grid a
-- manager fills in for a user).
IF OBJECT_ID('MC_GetDocumentAuthorityList') IS NOT NULL DROP PROCEDURE MC_GetDocumentAuthorityList
GO
CREATE PROCEDURE MC_GetDocumentAuthorityList
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Id AS SectionId, SectionCaption,
        CONVERT(BIT, 0) AS FullAuthority, CONVERT(BIT, 0) AS CanSave, CONVERT(BIT, 0) AS CanDelete,
        CONVERT(BIT, 0) AS CanAccessFile, CONVERT(BIT, 0) AS CanAccessFolder
    FROM SECTIONS
    WHERE Status = 1
    ORDER BY SectionCaption;
END
GO

-- DBTasks.GetUserDocumentAuthority
IF OBJECT_ID('MC_GetUserDocumentAuthority') IS NOT NULL DROP PROCEDURE MC_GetUserDocumentAuthority
GO
CREATE PROCEDURE MC_GetUserDocumentAuthority
    @UserId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT SectionId, SectionCaption, FullAuthority, CanSave, CanDelete, CanAccessFile, CanAccessFolder
    FROM USER_DOCUMENT_AUTHORITIES
    WHERE UserId = @UserId
    ORDER BY SectionCaption;
END
GO

-- DBTasks.UserDocumentAuthorityAdd
IF OBJECT_ID('MC_UserDocumentAuthorityAdd') IS NOT NULL DROP PROCEDURE MC_UserDocumentAuthorityAdd
GO
CREATE PROCEDURE MC_UserDocumentAuthorityAdd
    @UserId INT,
    @SectionId INT,
    @SectionCaption NVARCHAR(200),
    @FullAuthority BIT,
    @CanSave BIT,
    @CanDelete BIT,
    @CanAccessFile BIT,
    @CanAccessFolder BIT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO USER_DOCUMENT_AUTHORITIES (UserId, SectionId, SectionCaption, FullAuthority,
        CanSave, CanDelete, CanAccessFile, CanAccessFolder)
    VALUES (@UserId, @SectionId, @SectionCaption, @FullAuthority,
        @CanSave, @CanDelete, @CanAccessFile, @CanAccessFolder);
END
GO

-- DBTasks.UserDocumentAuthorityDelete
IF OBJECT_ID('MC_UserDocumentAuthorityDelete') IS NOT NULL DROP PROCEDURE MC_UserDocumentAuthorityDelete
GO
CREATE PROCEDURE MC_UserDocumentAuthorityDelete
    @UserId INT
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM USER_DOCUMENT_AUTHORITIES WHERE UserId = @UserId;
END
GO

-------------------------------------------------------------------------------------------------
-- Logs, locks, table settings
-------------------------------------------------------------------------------------------------

-- DBTasks.LogAdd
IF OBJECT_ID('MC_LogAdd') IS NOT NULL DROP PROCEDURE MC_LogAdd
GO
CREATE PROCEDURE MC_LogAdd
    @UserId INT,
    @Process NVARCHAR(200),
    @Report NVARCHAR(MAX),
    @ComputerName NVARCHAR(200),
    @ComputerUsername NVARCHAR(200),
    @IpAddress NVARCHAR(100),
    @MacAddress NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO LOGS (UserId, Process, Report, ComputerName, ComputerUsername, IpAddress,
        MacAddress, LogDate, LogTime)
    VALUES (@UserId, @Process, @Report, @ComputerName, @ComputerUsername, @IpAddress,
        @MacAddress, CONVERT(DATE, GETDATE()), CONVERT(TIME(0), GETDATE()));
END
GO

-- DBTasks.SystemManagement_Logs: the log report; dates are yyyy/MM/dd text ('' and 'ZZZ' leave a
-- bound open).
IF OBJECT_ID('MC_SystemManagement_Logs') IS NOT NULL DROP PROCEDURE MC_SystemManagement_Logs
GO
CREATE PROCEDURE MC_SystemManagement_Logs
    @Date1 NVARCHAR(20),
    @Date2 NVARCHAR(20),
    @UserId1 INT,
    @UserId2 INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT L.LogDate AS 'Tarih', L.LogTime AS 'Saat', L.UserId AS 'Kullanıcı Id',
        U.Username AS 'Kullanıcı Adı', ISNULL(U.Name, '') + ' ' + ISNULL(U.Surname, '') AS 'Adı Soyadı',
        C.CompanyName AS 'Firma', L.Process AS 'İşlem', L.Report AS 'Rapor',
        L.ComputerName AS 'Bilgisayar Adı', L.ComputerUsername AS 'Bilgisayar Kullanıcısı',
        L.IpAddress AS 'IP Adresi', L.MacAddress AS 'MAC Adresi'
    FROM LOGS L
    LEFT JOIN USERS U ON U.Id = L.UserId
    LEFT JOIN COMPANIES C ON C.Id = U.CompanyId
    WHERE REPLACE(CONVERT(NVARCHAR(10), L.LogDate), '-', '/') BETWEEN @Date1 AND @Date2
      AND L.UserId BETWEEN @UserId1 AND @UserId2
    ORDER BY L.LogDate DESC, L.LogTime DESC;
END
GO

-- DBTasks.Lock_AddLock (@MacAddress is null when no network interface is up)
IF OBJECT_ID('MC_Lock_AddLock') IS NOT NULL DROP PROCEDURE MC_Lock_AddLock
GO
CREATE PROCEDURE MC_Lock_AddLock
    @LockKey NVARCHAR(200),
    @ItemNo NVARCHAR(200),
    @FormName NVARCHAR(200),
    @UserId NVARCHAR(50),
    @Username NVARCHAR(100),
    @ComputerName NVARCHAR(200),
    @ComputerUsername NVARCHAR(200),
    @IpAddress NVARCHAR(100),
    @MacAddress NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    IF NOT EXISTS (SELECT 1 FROM LOCKS WHERE LockKey = @LockKey)
        INSERT INTO LOCKS (LockKey, ItemNo, FormName, UserId, Username, ComputerName,
            ComputerUsername, IpAddress, MacAddress, IsERP, LockDate, LockTime)
        VALUES (@LockKey, @ItemNo, @FormName, CONVERT(INT, @UserId), @Username, @ComputerName,
            @ComputerUsername, @IpAddress, @MacAddress, 0, CONVERT(DATE, GETDATE()), CONVERT(TIME(0), GETDATE()));
END
GO

-- DBTasks.Lock_AddLock_ERP
IF OBJECT_ID('MC_Lock_AddLock_ERP') IS NOT NULL DROP PROCEDURE MC_Lock_AddLock_ERP
GO
CREATE PROCEDURE MC_Lock_AddLock_ERP
    @LockKey NVARCHAR(200),
    @ItemNo NVARCHAR(200),
    @FormName NVARCHAR(200),
    @UserId NVARCHAR(50),
    @Username NVARCHAR(100),
    @ComputerName NVARCHAR(200),
    @ComputerUsername NVARCHAR(200),
    @IpAddress NVARCHAR(100),
    @MacAddress NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    IF NOT EXISTS (SELECT 1 FROM LOCKS WHERE LockKey = @LockKey)
        INSERT INTO LOCKS (LockKey, ItemNo, FormName, UserId, Username, ComputerName,
            ComputerUsername, IpAddress, MacAddress, IsERP, LockDate, LockTime)
        VALUES (@LockKey, @ItemNo, @FormName, CONVERT(INT, @UserId), @Username, @ComputerName,
            @ComputerUsername, @IpAddress, @MacAddress, 1, CONVERT(DATE, GETDATE()), CONVERT(TIME(0), GETDATE()));
END
GO

-- DBTasks.Lock_DeleteLock
IF OBJECT_ID('MC_Lock_DeleteLock') IS NOT NULL DROP PROCEDURE MC_Lock_DeleteLock
GO
CREATE PROCEDURE MC_Lock_DeleteLock
    @LockKey NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM LOCKS WHERE LockKey = @LockKey;
END
GO

-- DBTasks.Lock_CheckLock: the locks held on the key.
IF OBJECT_ID('MC_Lock_CheckLock') IS NOT NULL DROP PROCEDURE MC_Lock_CheckLock
GO
CREATE PROCEDURE MC_Lock_CheckLock
    @LockKey NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ItemNo, Username, ComputerName, LockDate, LockTime
    FROM LOCKS
    WHERE LockKey = @LockKey;
END
GO

-- DBTasks.Lock_LockList: every lock for an Admin, else the locks of the manager's company.
IF OBJECT_ID('MC_Lock_LockList') IS NOT NULL DROP PROCEDURE MC_Lock_LockList
GO
CREATE PROCEDURE MC_Lock_LockList
    @UserId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT L.LockKey AS 'Kilit Anahtarı', L.ItemNo AS 'Belge No', L.FormName AS 'Form Adı',
        L.Username AS 'Kullanıcı Adı', C.CompanyName AS 'Firma',
        L.ComputerName AS 'Bilgisayar Adı', L.ComputerUsername AS 'Bilgisayar Kullanıcısı',
        L.IpAddress AS 'IP Adresi', L.MacAddress AS 'MAC Adresi', L.IsERP AS 'ERP Kilidi',
        L.LockDate AS 'Tarih', L.LockTime AS 'Saat'
    FROM LOCKS L
    LEFT JOIN USERS U ON U.Id = L.UserId
    LEFT JOIN COMPANIES C ON C.Id = U.CompanyId
    WHERE EXISTS (SELECT 1 FROM USERS M WHERE M.Id = @UserId AND M.Authority = 'Admin')
       OR U.CompanyId = (SELECT M.CompanyId FROM USERS M WHERE M.Id = @UserId)
    ORDER BY L.LockDate DESC, L.LockTime DESC;
END
GO

-- DBTasks.GetTableSettings
IF OBJECT_ID('MC_GetTableSettings') IS NOT NULL DROP PROCEDURE MC_GetTableSettings
GO
CREATE PROCEDURE MC_GetTableSettings
    @UserId INT,
    @TableName NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ColumnFieldName, ColumnWidth, ColumnVisibleIndex
    FROM TABLE_SETTINGS
    WHERE UserId = @UserId AND TableName = @TableName
    ORDER BY ColumnVisibleIndex;
END
GO

-- DBTasks.SetTableSettings
IF OBJECT_ID('MC_SetTableSettings') IS NOT NULL DROP PROCEDURE MC_SetTableSettings
GO
CREATE PROCEDURE MC_SetTableSettings
    @UserId INT,
    @TableName NVARCHAR(200),
    @ColumnFieldName NVARCHAR(200),
    @ColumnWidth INT,
    @ColumnVisibleIndex INT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO TABLE_SETTINGS (UserId, TableName, ColumnFieldName, ColumnWidth, ColumnVisibleIndex)
    VALUES (@UserId, @TableName, @ColumnFieldName, @ColumnWidth, @ColumnVisibleIndex);
END
GO

-- DBTasks.DeleteTableSettings
IF OBJECT_ID('MC_DeleteTableSettings') IS NOT NULL DROP PROCEDURE MC_DeleteTableSettings
GO
CREATE PROCEDURE MC_DeleteTableSettings
    @UserId INT,
    @TableName NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM TABLE_SETTINGS WHERE UserId = @UserId AND TableName = @TableName;
END
GO

-------------------------------------------------------------------------------------------------
-- Documents (DBTasks.Document_*)
-------------------------------------------------------------------------------------------------

-- DBTasks.Document_SaveDocument, first step: adds the header (@Id null) or updates it; returns Id.
IF OBJECT_ID('MC_Document_InsertMain') IS NOT NULL DROP PROCEDURE MC_Document_InsertMain
GO
CREATE PROCEDURE MC_Document_InsertMain
    @Id INT,
    @DocumentNo NVARCHAR(100),
    @DocumentName NVARCHAR(500),
    @FilePath NVARCHAR(1000),
    @Notes NVARCHAR(MAX),
    @Date DATETIME,
    @ActivePassive BIT,
    @CertificateTypeCode NVARCHAR(100),
    @CertificateTypeName NVARCHAR(200),
    @DocumentTypeCode NVARCHAR(100),
    @DocumentTypeName NVARCHAR(200),
    @RevisionNo INT,
    @RevisionDate DATETIME,
    @RelatedProcessCode NVARCHAR(100),
    @RelatedProcessName NVARCHAR(200),
    @FirstPublishDate DATETIME,
    @RelatedSectionId INT,
    @RelatedSectionName NVARCHAR(200),
    @RelatedProject NVARCHAR(200),
    @RelatedStockCode NVARCHAR(100),
    @RelatedStockName NVARCHAR(200),
    @RecruitmentPlace NVARCHAR(200),
    @RelatedArticle NVARCHAR(200),
    @PreparedUserId INT,
    @PreparedUsername NVARCHAR(100),
    @StoragePlaceCode NVARCHAR(100),
    @StoragePlaceName NVARCHAR(200),
    @StorageResponsibleUserId INT,
    @StorageResponsibleUsername NVARCHAR(100),
    @StorageDuration NVARCHAR(100),
    @ReviewDate DATETIME,
    @NextReviewDate DATETIME,
    @RevisionNotes NVARCHAR(MAX),
    @StorageStyleCode NVARCHAR(100),
    @StorageStyleName NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON;
    IF @Id IS NOT NULL AND EXISTS (SELECT 1 FROM DOCUMENT_MAIN WHERE Id = @Id)
    BEGIN
        UPDATE DOCUMENT_MAIN SET
            DocumentNo = @DocumentNo, DocumentName = @DocumentName, FilePath = @FilePath,
            Notes = @Notes, Date = @Date, ActivePassive = @ActivePassive,
            CertificateTypeCode = @CertificateTypeCode, CertificateTypeName = @CertificateTypeName,
            DocumentTypeCode = @DocumentTypeCode, DocumentTypeName = @DocumentTypeName,
            RevisionNo = @RevisionNo, RevisionDate = @RevisionDate,
            RelatedProcessCode = @RelatedProcessCode, RelatedProcessName = @RelatedProcessName,
            FirstPublishDate = @FirstPublishDate, RelatedSectionId = @RelatedSectionId,
            RelatedSectionName = @RelatedSectionName, RelatedProject = @RelatedProject,
            RelatedStockCode = @RelatedStockCode, RelatedStockName = @RelatedStockName,
            RecruitmentPlace = @RecruitmentPlace, RelatedArticle = @RelatedArticle,
            PreparedUserId = @PreparedUserId, PreparedUsername = @PreparedUsername,
            StoragePlaceCode = @StoragePlaceCode, StoragePlaceName = @StoragePlaceName,
            StorageResponsibleUserId = @StorageResponsibleUserId,
            StorageResponsibleUsername = @StorageResponsibleUsername,
            StorageDuration = @StorageDuration, ReviewDate = @ReviewDate,
            NextReviewDate = @NextReviewDate, RevisionNotes = @RevisionNotes,
            StorageStyleCode = @StorageStyleCode, StorageStyleName = @StorageStyleName
        WHERE Id = @Id;
        SELECT @Id AS Id;
    END
    ELSE
    BEGIN
        INSERT INTO DOCUMENT_MAIN (DocumentNo, DocumentName, FilePath, Notes, Date, ActivePassive,
            CertificateTypeCode, CertificateTypeName, DocumentTypeCode, DocumentTypeName,
            RevisionNo, RevisionDate, RelatedProcessCode, RelatedProcessName, FirstPublishDate,
            RelatedSectionId, RelatedSectionName, RelatedProject, RelatedStockCode, RelatedStockName,
            RecruitmentPlace, RelatedArticle, PreparedUserId, PreparedUsername, StoragePlaceCode,
            StoragePlaceName, StorageResponsibleUserId, StorageResponsibleUsername, StorageDuration,
            ReviewDate, NextReviewDate, RevisionNotes, StorageStyleCode, StorageStyleName)
        VALUES (@DocumentNo, @DocumentName, @FilePath, @Notes, @Date, @ActivePassive,
            @CertificateTypeCode, @CertificateTypeName, @DocumentTypeCode, @DocumentTypeName,
            @RevisionNo, @RevisionDate, @RelatedProcessCode, @RelatedProcessName, @FirstPublishDate,
            @RelatedSectionId, @RelatedSectionName, @RelatedProject, @RelatedStockCode, @RelatedStockName,
            @RecruitmentPlace, @RelatedArticle, @PreparedUserId, @PreparedUsername, @StoragePlaceCode,
            @StoragePlaceName, @StorageResponsibleUserId, @StorageResponsibleUsername, @StorageDuration,
            @ReviewDate, @NextReviewDate, @RevisionNotes, @StorageStyleCode, @StorageStyleName);
        SELECT CONVERT(INT, SCOPE_IDENTITY()) AS Id;
    END
END
GO

-- DBTasks.Document_SaveDocument
IF OBJECT_ID('MC_Document_DeleteBottomDocuments') IS NOT NULL DROP PROCEDURE MC_Document_DeleteBottomDocuments
GO
CREATE PROCEDURE MC_Document_DeleteBottomDocuments
    @Id INT
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM DOCUMENT_LINKED_DOCUMENTS WHERE DocumentId = @Id;
END
GO

-- DBTasks.Document_SaveDocument
IF OBJECT_ID('MC_Document_InsertBottomDocument') IS NOT NULL DROP PROCEDURE MC_Document_InsertBottomDocument
GO
CREATE PROCEDURE MC_Document_InsertBottomDocument
    @DocumentId INT,
    @RowNumber INT,
    @LinkedDocumentId INT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO DOCUMENT_LINKED_DOCUMENTS (DocumentId, RowNumber, LinkedDocumentId)
    VALUES (@DocumentId, @RowNumber, @LinkedDocumentId);
END
GO

-- DBTasks.Document_SaveDocument
IF OBJECT_ID('MC_Document_DeleteApproves') IS NOT NULL DROP PROCEDURE MC_Document_DeleteApproves
GO
CREATE PROCEDURE MC_Document_DeleteApproves
    @Id INT
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM DOCUMENT_APPROVES WHERE DocumentId = @Id;
END
GO

-- DBTasks.Document_SaveDocument
IF OBJECT_ID('MC_Document_InsertApprove') IS NOT NULL DROP PROCEDURE MC_Document_InsertApprove
GO
CREATE PROCEDURE MC_Document_InsertApprove
    @DocumentId INT,
    @RowNumber INT,
    @SectionId INT,
    @SectionName NVARCHAR(200),
    @ManagerUserId INT,
    @ManagerUsername NVARCHAR(100),
    @Approve BIT,
    @ApproveDate DATETIME,
    @IsMailSent BIT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO DOCUMENT_APPROVES (DocumentId, RowNumber, SectionId, SectionName, ManagerUserId,
        ManagerUsername, Approve, ApproveDate, IsMailSent)
    VALUES (@DocumentId, @RowNumber, @SectionId, @SectionName, @ManagerUserId,
        @ManagerUsername, @Approve, @ApproveDate, @IsMailSent);
END
GO

-- DBTasks.Document_DeleteDocument: the document, its links in both directions and approvals.
IF OBJECT_ID('MC_Document_DeleteDocument') IS NOT NULL DROP PROCEDURE MC_Document_DeleteDocument
GO
CREATE PROCEDURE MC_Document_DeleteDocument
    @Id INT
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM DOCUMENT_LINKED_DOCUMENTS WHERE DocumentId = @Id OR LinkedDocumentId = @Id;
    DELETE FROM DOCUMENT_APPROVES WHERE DocumentId = @Id;
    DELETE FROM DOCUMENT_MAIN WHERE Id = @Id;
END
GO

-- DBTasks.Document_GetDocument: the header, the documents it links to (bottom), the documents
-- linking to it (top), and the approvals.
IF OBJECT_ID('MC_Document_GetDocument') IS NOT NULL DROP PROCEDURE MC_Document_GetDocument
GO
CREATE PROCEDURE MC_Document_GetDocument
    @Id INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT * FROM DOCUMENT_MAIN WHERE Id = @Id;

    SELECT LD.DocumentId, LD.RowNumber, LD.LinkedDocumentId, D.DocumentNo, D.DocumentName,
        D.FilePath, D.DocumentTypeCode, D.DocumentTypeName, D.ReviewDate, D.RevisionDate, D.RevisionNo
    FROM DOCUMENT_LINKED_DOCUMENTS LD
    LEFT JOIN DOCUMENT_MAIN D ON D.Id = LD.LinkedDocumentId
    WHERE LD.DocumentId = @Id
    ORDER BY LD.RowNumber;

    SELECT LD.LinkedDocumentId AS DocumentId, LD.RowNumber, LD.DocumentId AS LinkedDocumentId,
        D.DocumentNo, D.DocumentName, D.FilePath, D.DocumentTypeCode, D.DocumentTypeName,
        D.ReviewDate, D.RevisionDate, D.RevisionNo
    FROM DOCUMENT_LINKED_DOCUMENTS LD
    LEFT JOIN DOCUMENT_MAIN D ON D.Id = LD.DocumentId
    WHERE LD.LinkedDocumentId = @Id
    ORDER BY D.DocumentNo;

    SELECT DocumentId, RowNumber, SectionId, SectionName, ManagerUserId, ManagerUsername,
        Approve, ApproveDate, IsMailSent
    FROM DOCUMENT_APPROVES
    WHERE DocumentId = @Id
    ORDER BY RowNumber;
END
GO

-- DBTasks.Document_ListDocumentsGridLookUp
IF OBJECT_ID('MC_Document_ListDocumentsGridLookUp') IS NOT NULL DROP PROCEDURE MC_Document_ListDocumentsGridLookUp
GO
CREATE PROCEDURE MC_Document_ListDocumentsGridLookUp
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Id, DocumentNo, DocumentName, FilePath, CertificateTypeName, DocumentTypeName,
        RevisionDate, RevisionNo, RelatedProcessName, RelatedSectionId, RelatedSectionName
    FROM DOCUMENT_MAIN
    ORDER BY DocumentNo;
END
GO

-- DBTasks.Document_ListDocuments: text ranges ('' and 'ZZZ' leave a bound open, dates are
-- yyyy/MM/dd) and id ranges.
IF OBJECT_ID('MC_Document_ListDocuments') IS NOT NULL DROP PROCEDURE MC_Document_ListDocuments
GO
CREATE PROCEDURE MC_Document_ListDocuments
    @DocumentNo1 NVARCHAR(100),
    @DocumentNo2 NVARCHAR(100),
    @Date1 NVARCHAR(20),
    @Date2 NVARCHAR(20),
    @DocumentTypeCode1 NVARCHAR(100),
    @DocumentTypeCode2 NVARCHAR(100),
    @CertificationTypeCode1 NVARCHAR(100),
    @CertificationTypeCode2 NVARCHAR(100),
    @RelatedSectionId1 INT,
    @RelatedSectionId2 INT,
    @PreparedUserId1 INT,
    @PreparedUserId2 INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Id, DocumentNo, DocumentName, FilePath, Date, ActivePassive, CertificateTypeCode,
        CertificateTypeName, DocumentTypeCode, DocumentTypeName, RevisionNo, RevisionDate,
        RelatedProcessName, RelatedSectionId, RelatedSectionName, PreparedUserId, PreparedUsername,
        ReviewDate, NextReviewDate, Notes
    FROM DOCUMENT_MAIN
    WHERE ISNULL(DocumentNo, '') BETWEEN @DocumentNo1 AND @DocumentNo2
      AND ISNULL(REPLACE(CONVERT(NVARCHAR(10), CONVERT(DATE, Date)), '-', '/'), '') BETWEEN @Date1 AND @Date2
      AND ISNULL(DocumentTypeCode, '') BETWEEN @DocumentTypeCode1 AND @DocumentTypeCode2
      AND ISNULL(CertificateTypeCode, '') BETWEEN @CertificationTypeCode1 AND @CertificationTypeCode2
      AND ISNULL(RelatedSectionId, 0) BETWEEN @RelatedSectionId1 AND @RelatedSectionId2
      AND ISNULL(PreparedUserId, 0) BETWEEN @PreparedUserId1 AND @PreparedUserId2
    ORDER BY DocumentNo;
END
GO

-------------------------------------------------------------------------------------------------
-- Records the section screens save through DBTasks (each save deletes the record's old rows
-- with its own SQL text, then calls these in one transaction)
-------------------------------------------------------------------------------------------------

IF OBJECT_ID('PRE_PRODUCTION_PLAN_MAIN') IS NULL
CREATE TABLE PRE_PRODUCTION_PLAN_MAIN (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RecordNo NVARCHAR(200) NULL,
    Notes NVARCHAR(MAX) NULL,
    StartDate DATETIME NULL,
    EndDate DATETIME NULL
)
GO

IF OBJECT_ID('PRE_PRODUCTION_PLAN_DETAIL') IS NULL
CREATE TABLE PRE_PRODUCTION_PLAN_DETAIL (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RecordNo NVARCHAR(200) NULL,
    RowNumber INT NULL,
    StockCode NVARCHAR(200) NULL,
    ClientCode NVARCHAR(200) NULL,
    OperationCode NVARCHAR(200) NULL,
    TotalProductionQuantity FLOAT NULL,
    StartDate DATETIME NULL,
    EndDate DATETIME NULL,
    ShiftCount FLOAT NULL,
    ShiftProductionQuantity FLOAT NULL,
    Notes NVARCHAR(MAX) NULL,
    CurrentCode NVARCHAR(200) NULL
)
GO

IF OBJECT_ID('MOULDMAINTENANCE_MOULD_ACCEPTANCE_MAIN') IS NULL
CREATE TABLE MOULDMAINTENANCE_MOULD_ACCEPTANCE_MAIN (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MouldCode NVARCHAR(200) NULL,
    MouldName NVARCHAR(200) NULL,
    MouldType NVARCHAR(200) NULL,
    CustomerCode NVARCHAR(200) NULL,
    CustomerName NVARCHAR(200) NULL,
    StockCode NVARCHAR(200) NULL,
    StockName NVARCHAR(200) NULL,
    DefaultClientCode NVARCHAR(200) NULL,
    AlternativeClientCodes NVARCHAR(MAX) NULL,
    Notes NVARCHAR(MAX) NULL,
    MouldOwner NVARCHAR(200) NULL,
    MouldSize NVARCHAR(200) NULL,
    MouldLocation NVARCHAR(200) NULL,
    CustomerStockCode NVARCHAR(200) NULL,
    StaticDate DATETIME NULL,
    DynamicDate DATETIME NULL,
    CreaDate DATETIME NULL,
    CreaUserId INT NULL,
    LogDate DATETIME NULL,
    LogUserId INT NULL
)
GO

IF OBJECT_ID('MOULDMAINTENANCE_MOULD_ACCEPTANCE_DETAIL') IS NULL
CREATE TABLE MOULDMAINTENANCE_MOULD_ACCEPTANCE_DETAIL (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MouldCode NVARCHAR(200) NULL,
    RowNumber INT NULL,
    Question NVARCHAR(MAX) NULL,
    SB_OK BIT NULL,
    SB_NOK BIT NULL,
    SB_CA BIT NULL,
    SB_NA BIT NULL,
    SB_Notes NVARCHAR(MAX) NULL,
    DB_OK BIT NULL,
    DB_NOK BIT NULL,
    DB_CA BIT NULL,
    DB_NA BIT NULL,
    DB_Notes NVARCHAR(MAX) NULL
)
GO

IF OBJECT_ID('MOULDMAINTENANCE_MOULD_ACCEPTANCE_QUESTIONS') IS NULL
CREATE TABLE MOULDMAINTENANCE_MOULD_ACCEPTANCE_QUESTIONS (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RowNumber INT NULL,
    Question NVARCHAR(MAX) NULL
)
GO

IF OBJECT_ID('HUMANRESOURCES_POLYVALENCE_INTERNALAUDITOR_DETAIL') IS NULL
CREATE TABLE HUMANRESOURCES_POLYVALENCE_INTERNALAUDITOR_DETAIL (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RowNumber INT NULL,
    EmployeeCode NVARCHAR(200) NULL,
    CompetenceCode NVARCHAR(200) NULL,
    Value BIT NULL
)
GO

IF OBJECT_ID('PROJECT_PPAP_MAIN') IS NULL
CREATE TABLE PROJECT_PPAP_MAIN (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RecordNo NVARCHAR(200) NULL,
    Date DATETIME NULL,
    Notes NVARCHAR(MAX) NULL,
    StockCode NVARCHAR(200) NULL,
    StockName NVARCHAR(200) NULL,
    CurrentCode NVARCHAR(200) NULL,
    CurrentName NVARCHAR(200) NULL,
    PathData1 NVARCHAR(1000) NULL,
    PathProjectOrganizationScheme1 NVARCHAR(1000) NULL,
    PathSalesContract1 NVARCHAR(1000) NULL,
    PathFeasibilityForm1 NVARCHAR(1000) NULL,
    PathCapacityAnalysis1 NVARCHAR(1000) NULL,
    PathQuoteWork1 NVARCHAR(1000) NULL,
    PathTechnicalDrawing1 NVARCHAR(1000) NULL,
    PathAPQP1 NVARCHAR(1000) NULL,
    PathProjectCommunicationAndProxyTable1 NVARCHAR(1000) NULL,
    PathProjectPreparationForm1 NVARCHAR(1000) NULL,
    PathDesignReviewApprovalForm1 NVARCHAR(1000) NULL,
    PathMouldMakingPlan1 NVARCHAR(1000) NULL,
    PathWorkFlow1 NVARCHAR(1000) NULL,
    PathPFMEA1 NVARCHAR(1000) NULL,
    PathEducationForms1 NVARCHAR(1000) NULL,
    PathNumberedTechnicalDrawing1 NVARCHAR(1000) NULL,
    PathMeasurementReport1 NVARCHAR(1000) NULL,
    PathMouldAcceptanceForm1 NVARCHAR(1000) NULL,
    PathSPC1 NVARCHAR(1000) NULL,
    PathMSA1 NVARCHAR(1000) NULL,
    PathMachineSufficiency1 NVARCHAR(1000) NULL,
    PathIMDS1 NVARCHAR(1000) NULL,
    PathPackagingInformationForm1 NVARCHAR(1000) NULL,
    PathControlPlan1 NVARCHAR(1000) NULL,
    PathMaterialForm1 NVARCHAR(1000) NULL,
    PathSourceChangeTrackingList1 NVARCHAR(1000) NULL,
    PathPSW1 NVARCHAR(1000) NULL,
    PathProductionVideo1 NVARCHAR(1000) NULL,
    PathMachineParameters1 NVARCHAR(1000) NULL,
    PathData2 NVARCHAR(1000) NULL,
    PathProjectOrganizationScheme2 NVARCHAR(1000) NULL,
    PathSalesContract2 NVARCHAR(1000) NULL,
    PathFeasibilityForm2 NVARCHAR(1000) NULL,
    PathCapacityAnalysis2 NVARCHAR(1000) NULL,
    PathQuoteWork2 NVARCHAR(1000) NULL,
    PathTechnicalDrawing2 NVARCHAR(1000) NULL,
    PathAPQP2 NVARCHAR(1000) NULL,
    PathProjectCommunicationAndProxyTable2 NVARCHAR(1000) NULL,
    PathProjectPreparationForm2 NVARCHAR(1000) NULL,
    PathDesignReviewApprovalForm2 NVARCHAR(1000) NULL,
    PathMouldMakingPlan2 NVARCHAR(1000) NULL,
    PathWorkFlow2 NVARCHAR(1000) NULL,
    PathPFMEA2 NVARCHAR(1000) NULL,
    PathEducationForms2 NVARCHAR(1000) NULL,
    PathNumberedTechnicalDrawing2 NVARCHAR(1000) NULL,
    PathMeasurementReport2 NVARCHAR(1000) NULL,
    PathMouldAcceptanceForm2 NVARCHAR(1000) NULL,
    PathSPC2 NVARCHAR(1000) NULL,
    PathMSA2 NVARCHAR(1000) NULL,
    PathMachineSufficiency2 NVARCHAR(1000) NULL,
    PathIMDS2 NVARCHAR(1000) NULL,
    PathPackagingInformationForm2 NVARCHAR(1000) NULL,
    PathControlPlan2 NVARCHAR(1000) NULL,
    PathMaterialForm2 NVARCHAR(1000) NULL,
    PathSourceChangeTrackingList2 NVARCHAR(1000) NULL,
    PathPSW2 NVARCHAR(1000) NULL,
    PathProductionVideo2 NVARCHAR(1000) NULL,
    PathMachineParameters2 NVARCHAR(1000) NULL,
    PathData3 NVARCHAR(1000) NULL,
    PathProjectOrganizationScheme3 NVARCHAR(1000) NULL,
    PathSalesContract3 NVARCHAR(1000) NULL,
    PathFeasibilityForm3 NVARCHAR(1000) NULL,
    PathCapacityAnalysis3 NVARCHAR(1000) NULL,
    PathQuoteWork3 NVARCHAR(1000) NULL,
    PathTechnicalDrawing3 NVARCHAR(1000) NULL,
    PathAPQP3 NVARCHAR(1000) NULL,
    PathProjectCommunicationAndProxyTable3 NVARCHAR(1000) NULL,
    PathProjectPreparationForm3 NVARCHAR(1000) NULL,
    PathDesignReviewApprovalForm3 NVARCHAR(1000) NULL,
    PathMouldMakingPlan3 NVARCHAR(1000) NULL,
    PathWorkFlow3 NVARCHAR(1000) NULL,
    PathPFMEA3 NVARCHAR(1000) NULL,
    PathEducationForms3 NVARCHAR(1000) NULL,
    PathNumberedTechnicalDrawing3 NVARCHAR(1000) NULL,
    PathMeasurementReport3 NVARCHAR(1000) NULL,
    PathMouldAcceptanceForm3 NVARCHAR(1000) NULL,
    PathSPC3 NVARCHAR(1000) NULL,
    PathMSA3 NVARCHAR(1000) NULL,
    PathMachineSufficiency3 NVARCHAR(1000) NULL,
    PathIMDS3 NVARCHAR(1000) NULL,
    PathPackagingInformationForm3 NVARCHAR(1000) NULL,
    PathControlPlan3 NVARCHAR(1000) NULL,
    PathMaterialForm3 NVARCHAR(1000) NULL,
    PathSourceChangeTrackingList3 NVARCHAR(1000) NULL,
    PathPSW3 NVARCHAR(1000) NULL,
    PathProductionVideo3 NVARCHAR(1000) NULL,
    PathMachineParameters3 NVARCHAR(1000) NULL,
    PathData4 NVARCHAR(1000) NULL,
    PathProjectOrganizationScheme4 NVARCHAR(1000) NULL,
    PathSalesContract4 NVARCHAR(1000) NULL,
    PathFeasibilityForm4 NVARCHAR(1000) NULL,
    PathCapacityAnalysis4 NVARCHAR(1000) NULL,
    PathQuoteWork4 NVARCHAR(1000) NULL,
    PathTechnicalDrawing4 NVARCHAR(1000) NULL,
    PathAPQP4 NVARCHAR(1000) NULL,
    PathProjectCommunicationAndProxyTable4 NVARCHAR(1000) NULL,
    PathProjectPreparationForm4 NVARCHAR(1000) NULL,
    PathDesignReviewApprovalForm4 NVARCHAR(1000) NULL,
    PathMouldMakingPlan4 NVARCHAR(1000) NULL,
    PathWorkFlow4 NVARCHAR(1000) NULL,
    PathPFMEA4 NVARCHAR(1000) NULL,
    PathEducationForms4 NVARCHAR(1000) NULL,
    PathNumberedTechnicalDrawing4 NVARCHAR(1000) NULL,
    PathMeasurementReport4 NVARCHAR(1000) NULL,
    PathMouldAcceptanceForm4 NVARCHAR(1000) NULL,
    PathSPC4 NVARCHAR(1000) NULL,
    PathMSA4 NVARCHAR(1000) NULL,
    PathMachineSufficiency4 NVARCHAR(1000) NULL,
    PathIMDS4 NVARCHAR(1000) NULL,
    PathPackagingInformationForm4 NVARCHAR(1000) NULL,
    PathControlPlan4 NVARCHAR(1000) NULL,
    PathMaterialForm4 NVARCHAR(1000) NULL,
    PathSourceChangeTrackingList4 NVARCHAR(1000) NULL,
    PathPSW4 NVARCHAR(1000) NULL,
    PathProductionVideo4 NVARCHAR(1000) NULL,
    PathMachineParameters4 NVARCHAR(1000) NULL,
    PathData5 NVARCHAR(1000) NULL,
    PathProjectOrganizationScheme5 NVARCHAR(1000) NULL,
    PathSalesContract5 NVARCHAR(1000) NULL,
    PathFeasibilityForm5 NVARCHAR(1000) NULL,
    PathCapacityAnalysis5 NVARCHAR(1000) NULL,
    PathQuoteWork5 NVARCHAR(1000) NULL,
    PathTechnicalDrawing5 NVARCHAR(1000) NULL,
    PathAPQP5 NVARCHAR(1000) NULL,
    PathProjectCommunicationAndProxyTable5 NVARCHAR(1000) NULL,
    PathProjectPreparationForm5 NVARCHAR(1000) NULL,
    PathDesignReviewApprovalForm5 NVARCHAR(1000) NULL,
    PathMouldMakingPlan5 NVARCHAR(1000) NULL,
    PathWorkFlow5 NVARCHAR(1000) NULL,
    PathPFMEA5 NVARCHAR(1000) NULL,
    PathEducationForms5 NVARCHAR(1000) NULL,
    PathNumberedTechnicalDrawing5 NVARCHAR(1000) NULL,
    PathMeasurementReport5 NVARCHAR(1000) NULL,
    PathMouldAcceptanceForm5 NVARCHAR(1000) NULL,
    PathSPC5 NVARCHAR(1000) NULL,
    PathMSA5 NVARCHAR(1000) NULL,
    PathMachineSufficiency5 NVARCHAR(1000) NULL,
    PathIMDS5 NVARCHAR(1000) NULL,
    PathPackagingInformationForm5 NVARCHAR(1000) NULL,
    PathControlPlan5 NVARCHAR(1000) NULL,
    PathMaterialForm5 NVARCHAR(1000) NULL,
    PathSourceChangeTrackingList5 NVARCHAR(1000) NULL,
    PathPSW5 NVARCHAR(1000) NULL,
    PathProductionVideo5 NVARCHAR(1000) NULL,
    PathMachineParameters5 NVARCHAR(1000) NULL,
    PathData6 NVARCHAR(1000) NULL,
    PathProjectOrganizationScheme6 NVARCHAR(1000) NULL,
    PathSalesContract6 NVARCHAR(1000) NULL,
    PathFeasibilityForm6 NVARCHAR(1000) NULL,
    PathCapacityAnalysis6 NVARCHAR(1000) NULL,
    PathQuoteWork6 NVARCHAR(1000) NULL,
    PathTechnicalDrawing6 NVARCHAR(1000) NULL,
    PathAPQP6 NVARCHAR(1000) NULL,
    PathProjectCommunicationAndProxyTable6 NVARCHAR(1000) NULL,
    PathProjectPreparationForm6 NVARCHAR(1000) NULL,
    PathDesignReviewApprovalForm6 NVARCHAR(1000) NULL,
    PathMouldMakingPlan6 NVARCHAR(1000) NULL,
    PathWorkFlow6 NVARCHAR(1000) NULL,
    PathPFMEA6 NVARCHAR(1000) NULL,
    PathEducationForms6 NVARCHAR(1000) NULL,
    PathNumberedTechnicalDrawing6 NVARCHAR(1000) NULL,
    PathMeasurementReport6 NVARCHAR(1000) NULL,
    PathMouldAcceptanceForm6 NVARCHAR(1000) NULL,
    PathSPC6 NVARCHAR(1000) NULL,
    PathMSA6 NVARCHAR(1000) NULL,
    PathMachineSufficiency6 NVARCHAR(1000) NULL,
    PathIMDS6 NVARCHAR(1000) NULL,
    PathPackagingInformationForm6 NVARCHAR(1000) NULL,
    PathControlPlan6 NVARCHAR(1000) NULL,
    PathMaterialForm6 NVARCHAR(1000) NULL,
    PathSourceChangeTrackingList6 NVARCHAR(1000) NULL,
    PathPSW6 NVARCHAR(1000) NULL,
    PathProductionVideo6 NVARCHAR(1000) NULL,
    PathMachineParameters6 NVARCHAR(1000) NULL,
    PathData7 NVARCHAR(1000) NULL,
    PathProjectOrganizationScheme7 NVARCHAR(1000) NULL,
    PathSalesContract7 NVARCHAR(1000) NULL,
    PathFeasibilityForm7 NVARCHAR(1000) NULL,
    PathCapacityAnalysis7 NVARCHAR(1000) NULL,
    PathQuoteWork7 NVARCHAR(1000) NULL,
    PathTechnicalDrawing7 NVARCHAR(1000) NULL,
    PathAPQP7 NVARCHAR(1000) NULL,
    PathProjectCommunicationAndProxyTable7 NVARCHAR(1000) NULL,
    PathProjectPreparationForm7 NVARCHAR(1000) NULL,
    PathDesignReviewApprovalForm7 NVARCHAR(1000) NULL,
    PathMouldMakingPlan7 NVARCHAR(1000) NULL,
    PathWorkFlow7 NVARCHAR(1000) NULL,
    PathPFMEA7 NVARCHAR(1000) NULL,
    PathEducationForms7 NVARCHAR(1000) NULL,
    PathNumberedTechnicalDrawing7 NVARCHAR(1000) NULL,
    PathMeasurementReport7 NVARCHAR(1000) NULL,
    PathMouldAcceptanceForm7 NVARCHAR(1000) NULL,
    PathSPC7 NVARCHAR(1000) NULL,
    PathMSA7 NVARCHAR(1000) NULL,
    PathMachineSufficiency7 NVARCHAR(1000) NULL,
    PathIMDS7 NVARCHAR(1000) NULL,
    PathPackagingInformationForm7 NVARCHAR(1000) NULL,
    PathControlPlan7 NVARCHAR(1000) NULL,
    PathMaterialForm7 NVARCHAR(1000) NULL,
    PathSourceChangeTrackingList7 NVARCHAR(1000) NULL,
    PathPSW7 NVARCHAR(1000) NULL,
    PathProductionVideo7 NVARCHAR(1000) NULL,
    PathMachineParameters7 NVARCHAR(1000) NULL,
    PathData8 NVARCHAR(1000) NULL,
    PathProjectOrganizationScheme8 NVARCHAR(1000) NULL,
    PathSalesContract8 NVARCHAR(1000) NULL,
    PathFeasibilityForm8 NVARCHAR(1000) NULL,
    PathCapacityAnalysis8 NVARCHAR(1000) NULL,
    PathQuoteWork8 NVARCHAR(1000) NULL,
    PathTechnicalDrawing8 NVARCHAR(1000) NULL,
    PathAPQP8 NVARCHAR(1000) NULL,
    PathProjectCommunicationAndProxyTable8 NVARCHAR(1000) NULL,
    PathProjectPreparationForm8 NVARCHAR(1000) NULL,
    PathDesignReviewApprovalForm8 NVARCHAR(1000) NULL,
    PathMouldMakingPlan8 NVARCHAR(1000) NULL,
    PathWorkFlow8 NVARCHAR(1000) NULL,
    PathPFMEA8 NVARCHAR(1000) NULL,
    PathEducationForms8 NVARCHAR(1000) NULL,
    PathNumberedTechnicalDrawing8 NVARCHAR(1000) NULL,
    PathMeasurementReport8 NVARCHAR(1000) NULL,
    PathMouldAcceptanceForm8 NVARCHAR(1000) NULL,
    PathSPC8 NVARCHAR(1000) NULL,
    PathMSA8 NVARCHAR(1000) NULL,
    PathMachineSufficiency8 NVARCHAR(1000) NULL,
    PathIMDS8 NVARCHAR(1000) NULL,
    PathPackagingInformationForm8 NVARCHAR(1000) NULL,
    PathControlPlan8 NVARCHAR(1000) NULL,
    PathMaterialForm8 NVARCHAR(1000) NULL,
    PathSourceChangeTrackingList8 NVARCHAR(1000) NULL,
    PathPSW8 NVARCHAR(1000) NULL,
    PathProductionVideo8 NVARCHAR(1000) NULL,
    PathMachineParameters8 NVARCHAR(1000) NULL,
    CreaDate DATETIME NULL,
    CreaUserId INT NULL,
    LogDate DATETIME NULL,
    LogUserId INT NULL
)
GO

IF OBJECT_ID('PROJECT_PPAP_TEAM') IS NULL
CREATE TABLE PROJECT_PPAP_TEAM (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RecordNo NVARCHAR(200) NULL,
    RowNumber INT NULL,
    EmployeeCode NVARCHAR(200) NULL,
    DepartmentCode NVARCHAR(200) NULL
)
GO

IF OBJECT_ID('PROJECT_PPAP_REVISION') IS NULL
CREATE TABLE PROJECT_PPAP_REVISION (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RecordNo NVARCHAR(200) NULL,
    RowNumber INT NULL,
    RevisionNo NVARCHAR(200) NULL,
    RevisionNotes NVARCHAR(MAX) NULL,
    RevisionDate DATETIME NULL
)
GO

-- DBTasks.Planning_DIZAYN_PreProductionPlanning_Save
IF OBJECT_ID('MC_Planning_DIZAYN_PreProductionPlanning_Save_Main') IS NOT NULL DROP PROCEDURE MC_Planning_DIZAYN_PreProductionPlanning_Save_Main
GO
CREATE PROCEDURE MC_Planning_DIZAYN_PreProductionPlanning_Save_Main
    @RecordNo NVARCHAR(200),
    @Notes NVARCHAR(MAX),
    @StartDate DATETIME,
    @EndDate DATETIME
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO PRE_PRODUCTION_PLAN_MAIN (
        RecordNo, Notes, StartDate, EndDate)
    VALUES (
        @RecordNo, @Notes, @StartDate, @EndDate);
END
GO

-- DBTasks.Planning_DIZAYN_PreProductionPlanning_Save
IF OBJECT_ID('MC_Planning_DIZAYN_PreProductionPlanning_Save_Detail') IS NOT NULL DROP PROCEDURE MC_Planning_DIZAYN_PreProductionPlanning_Save_Detail
GO
CREATE PROCEDURE MC_Planning_DIZAYN_PreProductionPlanning_Save_Detail
    @RecordNo NVARCHAR(200),
    @RowNumber INT,
    @StockCode NVARCHAR(200),
    @ClientCode NVARCHAR(200),
    @OperationCode NVARCHAR(200),
    @TotalProductionQuantity FLOAT,
    @StartDate DATETIME,
    @EndDate DATETIME,
    @ShiftCount FLOAT,
    @ShiftProductionQuantity FLOAT,
    @Notes NVARCHAR(MAX),
    @CurrentCode NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO PRE_PRODUCTION_PLAN_DETAIL (
        RecordNo, RowNumber, StockCode, ClientCode, OperationCode, TotalProductionQuantity,
        StartDate, EndDate, ShiftCount, ShiftProductionQuantity, Notes, CurrentCode)
    VALUES (
        @RecordNo, @RowNumber, @StockCode, @ClientCode, @OperationCode, @TotalProductionQuantity,
        @StartDate, @EndDate, @ShiftCount, @ShiftProductionQuantity, @Notes, @CurrentCode);
END
GO

-- DBTasks.MouldMaintenance_DIZAYN_MouldAcceptance_Save
IF OBJECT_ID('MC_MouldMaintenance_MouldAcceptance_InsertMain') IS NOT NULL DROP PROCEDURE MC_MouldMaintenance_MouldAcceptance_InsertMain
GO
CREATE PROCEDURE MC_MouldMaintenance_MouldAcceptance_InsertMain
    @MouldCode NVARCHAR(200),
    @MouldName NVARCHAR(200),
    @MouldType NVARCHAR(200),
    @CustomerCode NVARCHAR(200),
    @CustomerName NVARCHAR(200),
    @StockCode NVARCHAR(200),
    @StockName NVARCHAR(200),
    @DefaultClientCode NVARCHAR(200),
    @AlternativeClientCodes NVARCHAR(MAX),
    @Notes NVARCHAR(MAX),
    @MouldOwner NVARCHAR(200),
    @MouldSize NVARCHAR(200),
    @MouldLocation NVARCHAR(200),
    @CustomerStockCode NVARCHAR(200),
    @StaticDate DATETIME,
    @DynamicDate DATETIME,
    @CreaDate DATETIME,
    @CreaUserId INT,
    @LogDate DATETIME,
    @LogUserId INT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO MOULDMAINTENANCE_MOULD_ACCEPTANCE_MAIN (
        MouldCode, MouldName, MouldType, CustomerCode, CustomerName, StockCode, StockName,
        DefaultClientCode, AlternativeClientCodes, Notes, MouldOwner, MouldSize, MouldLocation,
        CustomerStockCode, StaticDate, DynamicDate, CreaDate, CreaUserId, LogDate, LogUserId)
    VALUES (
        @MouldCode, @MouldName, @MouldType, @CustomerCode, @CustomerName, @StockCode, @StockName,
        @DefaultClientCode, @AlternativeClientCodes, @Notes, @MouldOwner, @MouldSize,
        @MouldLocation, @CustomerStockCode, @StaticDate, @DynamicDate, @CreaDate, @CreaUserId,
        @LogDate, @LogUserId);
END
GO

-- DBTasks.MouldMaintenance_DIZAYN_MouldAcceptance_Save
IF OBJECT_ID('MC_MouldMaintenance_MouldAcceptance_InsertDetail') IS NOT NULL DROP PROCEDURE MC_MouldMaintenance_MouldAcceptance_InsertDetail
GO
CREATE PROCEDURE MC_MouldMaintenance_MouldAcceptance_InsertDetail
    @MouldCode NVARCHAR(200),
    @RowNumber INT,
    @Question NVARCHAR(MAX),
    @SB_OK BIT,
    @SB_NOK BIT,
    @SB_CA BIT,
    @SB_NA BIT,
    @SB_Notes NVARCHAR(MAX),
    @DB_OK BIT,
    @DB_NOK BIT,
    @DB_CA BIT,
    @DB_NA BIT,
    @DB_Notes NVARCHAR(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO MOULDMAINTENANCE_MOULD_ACCEPTANCE_DETAIL (
        MouldCode, RowNumber, Question, SB_OK, SB_NOK, SB_CA, SB_NA, SB_Notes, DB_OK, DB_NOK,
        DB_CA, DB_NA, DB_Notes)
    VALUES (
        @MouldCode, @RowNumber, @Question, @SB_OK, @SB_NOK, @SB_CA, @SB_NA, @SB_Notes, @DB_OK,
        @DB_NOK, @DB_CA, @DB_NA, @DB_Notes);
END
GO

-- DBTasks.MouldMaintenance_DIZAYN_MouldAcceptance_Questions_Save
IF OBJECT_ID('MC_MouldMaintenance_MouldAcceptance_InsertQuestion') IS NOT NULL DROP PROCEDURE MC_MouldMaintenance_MouldAcceptance_InsertQuestion
GO
CREATE PROCEDURE MC_MouldMaintenance_MouldAcceptance_InsertQuestion
    @RowNumber INT,
    @Question NVARCHAR(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO MOULDMAINTENANCE_MOULD_ACCEPTANCE_QUESTIONS (
        RowNumber, Question)
    VALUES (
        @RowNumber, @Question);
END
GO

-- DBTasks.HumanResources_IXRARIA_Polyvalence_InternalAuditor_Save
IF OBJECT_ID('MC_HumanResources_Polyvalence_InternalAuditor_InsertDetail') IS NOT NULL DROP PROCEDURE MC_HumanResources_Polyvalence_InternalAuditor_InsertDetail
GO
CREATE PROCEDURE MC_HumanResources_Polyvalence_InternalAuditor_InsertDetail
    @RowNumber INT,
    @EmployeeCode NVARCHAR(200),
    @CompetenceCode NVARCHAR(200),
    @Value BIT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO HUMANRESOURCES_POLYVALENCE_INTERNALAUDITOR_DETAIL (
        RowNumber, EmployeeCode, CompetenceCode, Value)
    VALUES (
        @RowNumber, @EmployeeCode, @CompetenceCode, @Value);
END
GO

-- DBTasks.Project_DIZAYN_PPAP_Save
IF OBJECT_ID('MC_Project_PPAP_InsertMain') IS NOT NULL DROP PROCEDURE MC_Project_PPAP_InsertMain
GO
CREATE PROCEDURE MC_Project_PPAP_InsertMain
    @RecordNo NVARCHAR(200),
    @Date DATETIME,
    @Notes NVARCHAR(MAX),
    @StockCode NVARCHAR(200),
    @StockName NVARCHAR(200),
    @CurrentCode NVARCHAR(200),
    @CurrentName NVARCHAR(200),
    @PathData1 NVARCHAR(1000),
    @PathProjectOrganizationScheme1 NVARCHAR(1000),
    @PathSalesContract1 NVARCHAR(1000),
    @PathFeasibilityForm1 NVARCHAR(1000),
    @PathCapacityAnalysis1 NVARCHAR(1000),
    @PathQuoteWork1 NVARCHAR(1000),
    @PathTechnicalDrawing1 NVARCHAR(1000),
    @PathAPQP1 NVARCHAR(1000),
    @PathProjectCommunicationAndProxyTable1 NVARCHAR(1000),
    @PathProjectPreparationForm1 NVARCHAR(1000),
    @PathDesignReviewApprovalForm1 NVARCHAR(1000),
    @PathMouldMakingPlan1 NVARCHAR(1000),
    @PathWorkFlow1 NVARCHAR(1000),
    @PathPFMEA1 NVARCHAR(1000),
    @PathEducationForms1 NVARCHAR(1000),
    @PathNumberedTechnicalDrawing1 NVARCHAR(1000),
    @PathMeasurementReport1 NVARCHAR(1000),
    @PathMouldAcceptanceForm1 NVARCHAR(1000),
    @PathSPC1 NVARCHAR(1000),
    @PathMSA1 NVARCHAR(1000),
    @PathMachineSufficiency1 NVARCHAR(1000),
    @PathIMDS1 NVARCHAR(1000),
    @PathPackagingInformationForm1 NVARCHAR(1000),
    @PathControlPlan1 NVARCHAR(1000),
    @PathMaterialForm1 NVARCHAR(1000),
    @PathSourceChangeTrackingList1 NVARCHAR(1000),
    @PathPSW1 NVARCHAR(1000),
    @PathProductionVideo1 NVARCHAR(1000),
    @PathMachineParameters1 NVARCHAR(1000),
    @PathData2 NVARCHAR(1000),
    @PathProjectOrganizationScheme2 NVARCHAR(1000),
    @PathSalesContract2 NVARCHAR(1000),
    @PathFeasibilityForm2 NVARCHAR(1000),
    @PathCapacityAnalysis2 NVARCHAR(1000),
    @PathQuoteWork2 NVARCHAR(1000),
    @PathTechnicalDrawing2 NVARCHAR(1000),
    @PathAPQP2 NVARCHAR(1000),
    @PathProjectCommunicationAndProxyTable2 NVARCHAR(1000),
    @PathProjectPreparationForm2 NVARCHAR(1000),
    @PathDesignReviewApprovalForm2 NVARCHAR(1000),
    @PathMouldMakingPlan2 NVARCHAR(1000),
    @PathWorkFlow2 NVARCHAR(1000),
    @PathPFMEA2 NVARCHAR(1000),
    @PathEducationForms2 NVARCHAR(1000),
    @PathNumberedTechnicalDrawing2 NVARCHAR(1000),
    @PathMeasurementReport2 NVARCHAR(1000),
    @PathMouldAcceptanceForm2 NVARCHAR(1000),
    @PathSPC2 NVARCHAR(1000),
    @PathMSA2 NVARCHAR(1000),
    @PathMachineSufficiency2 NVARCHAR(1000),
    @PathIMDS2 NVARCHAR(1000),
    @PathPackagingInformationForm2 NVARCHAR(1000),
    @PathControlPlan2 NVARCHAR(1000),
    @PathMaterialForm2 NVARCHAR(1000),
    @PathSourceChangeTrackingList2 NVARCHAR(1000),
    @PathPSW2 NVARCHAR(1000),
    @PathProductionVideo2 NVARCHAR(1000),
    @PathMachineParameters2 NVARCHAR(1000),
    @PathData3 NVARCHAR(1000),
    @PathProjectOrganizationScheme3 NVARCHAR(1000),
    @PathSalesContract3 NVARCHAR(1000),
    @PathFeasibilityForm3 NVARCHAR(1000),
    @PathCapacityAnalysis3 NVARCHAR(1000),
    @PathQuoteWork3 NVARCHAR(1000),
    @PathTechnicalDrawing3 NVARCHAR(1000),
    @PathAPQP3 NVARCHAR(1000),
    @PathProjectCommunicationAndProxyTable3 NVARCHAR(1000),
    @PathProjectPreparationForm3 NVARCHAR(1000),
    @PathDesignReviewApprovalForm3 NVARCHAR(1000),
    @PathMouldMakingPlan3 NVARCHAR(1000),
    @PathWorkFlow3 NVARCHAR(1000),
    @PathPFMEA3 NVARCHAR(1000),
    @PathEducationForms3 NVARCHAR(1000),
    @PathNumberedTechnicalDrawing3 NVARCHAR(1000),
    @PathMeasurementReport3 NVARCHAR(1000),
    @PathMouldAcceptanceForm3 NVARCHAR(1000),
    @PathSPC3 NVARCHAR(1000),
    @PathMSA3 NVARCHAR(1000),
    @PathMachineSufficiency3 NVARCHAR(1000),
    @PathIMDS3 NVARCHAR(1000),
    @PathPackagingInformationForm3 NVARCHAR(1000),
    @PathControlPlan3 NVARCHAR(1000),
    @PathMaterialForm3 NVARCHAR(1000),
    @PathSourceChangeTrackingList3 NVARCHAR(1000),
    @PathPSW3 NVARCHAR(1000),
    @PathProductionVideo3 NVARCHAR(1000),
    @PathMachineParameters3 NVARCHAR(1000),
    @PathData4 NVARCHAR(1000),
    @PathProjectOrganizationScheme4 NVARCHAR(1000),
    @PathSalesContract4 NVARCHAR(1000),
    @PathFeasibilityForm4 NVARCHAR(1000),
    @PathCapacityAnalysis4 NVARCHAR(1000),
    @PathQuoteWork4 NVARCHAR(1000),
    @PathTechnicalDrawing4 NVARCHAR(1000),
    @PathAPQP4 NVARCHAR(1000),
    @PathProjectCommunicationAndProxyTable4 NVARCHAR(1000),
    @PathProjectPreparationForm4 NVARCHAR(1000),
    @PathDesignReviewApprovalForm4 NVARCHAR(1000),
    @PathMouldMakingPlan4 NVARCHAR(1000),
    @PathWorkFlow4 NVARCHAR(1000),
    @PathPFMEA4 NVARCHAR(1000),
    @PathEducationForms4 NVARCHAR(1000),
    @PathNumberedTechnicalDrawing4 NVARCHAR(1000),
    @PathMeasurementReport4 NVARCHAR(1000),
    @PathMouldAcceptanceForm4 NVARCHAR(1000),
    @PathSPC4 NVARCHAR(1000),
    @PathMSA4 NVARCHAR(1000),
    @PathMachineSufficiency4 NVARCHAR(1000),
    @PathIMDS4 NVARCHAR(1000),
    @PathPackagingInformationForm4 NVARCHAR(1000),
    @PathControlPlan4 NVARCHAR(1000),
    @PathMaterialForm4 NVARCHAR(1000),
    @PathSourceChangeTrackingList4 NVARCHAR(1000),
    @PathPSW4 NVARCHAR(1000),
    @PathProductionVideo4 NVARCHAR(1000),
    @PathMachineParameters4 NVARCHAR(1000),
    @PathData5 NVARCHAR(1000),
    @PathProjectOrganizationScheme5 NVARCHAR(1000),
    @PathSalesContract5 NVARCHAR(1000),
    @PathFeasibilityForm5 NVARCHAR(1000),
    @PathCapacityAnalysis5 NVARCHAR(1000),
    @PathQuoteWork5 NVARCHAR(1000),
    @PathTechnicalDrawing5 NVARCHAR(1000),
    @PathAPQP5 NVARCHAR(1000),
    @PathProjectCommunicationAndProxyTable5 NVARCHAR(1000),
    @PathProjectPreparationForm5 NVARCHAR(1000),
    @PathDesignReviewApprovalForm5 NVARCHAR(1000),
    @PathMouldMakingPlan5 NVARCHAR(1000),
    @PathWorkFlow5 NVARCHAR(1000),
    @PathPFMEA5 NVARCHAR(1000),
    @PathEducationForms5 NVARCHAR(1000),
    @PathNumberedTechnicalDrawing5 NVARCHAR(1000),
    @PathMeasurementReport5 NVARCHAR(1000),
    @PathMouldAcceptanceForm5 NVARCHAR(1000),
    @PathSPC5 NVARCHAR(1000),
    @PathMSA5 NVARCHAR(1000),
    @PathMachineSufficiency5 NVARCHAR(1000),
    @PathIMDS5 NVARCHAR(1000),
    @PathPackagingInformationForm5 NVARCHAR(1000),
    @PathControlPlan5 NVARCHAR(1000),
    @PathMaterialForm5 NVARCHAR(1000),
    @PathSourceChangeTrackingList5 NVARCHAR(1000),
    @PathPSW5 NVARCHAR(1000),
    @PathProductionVideo5 NVARCHAR(1000),
    @PathMachineParameters5 NVARCHAR(1000),
    @PathData6 NVARCHAR(1000),
    @PathProjectOrganizationScheme6 NVARCHAR(1000),
    @PathSalesContract6 NVARCHAR(1000),
    @PathFeasibilityForm6 NVARCHAR(1000),
    @PathCapacityAnalysis6 NVARCHAR(1000),
    @PathQuoteWork6 NVARCHAR(1000),
    @PathTechnicalDrawing6 NVARCHAR(1000),
    @PathAPQP6 NVARCHAR(1000),
    @PathProjectCommunicationAndProxyTable6 NVARCHAR(1000),
    @PathProjectPreparationForm6 NVARCHAR(1000),
    @PathDesignReviewApprovalForm6 NVARCHAR(1000),
    @PathMouldMakingPlan6 NVARCHAR(1000),
    @PathWorkFlow6 NVARCHAR(1000),
    @PathPFMEA6 NVARCHAR(1000),
    @PathEducationForms6 NVARCHAR(1000),
    @PathNumberedTechnicalDrawing6 NVARCHAR(1000),
    @PathMeasurementReport6 NVARCHAR(1000),
    @PathMouldAcceptanceForm6 NVARCHAR(1000),
    @PathSPC6 NVARCHAR(1000),
    @PathMSA6 NVARCHAR(1000),
    @PathMachineSufficiency6 NVARCHAR(1000),
    @PathIMDS6 NVARCHAR(1000),
    @PathPackagingInformationForm6 NVARCHAR(1000),
    @PathControlPlan6 NVARCHAR(1000),
    @PathMaterialForm6 NVARCHAR(1000),
    @PathSourceChangeTrackingList6 NVARCHAR(1000),
    @PathPSW6 NVARCHAR(1000),
    @PathProductionVideo6 NVARCHAR(1000),
    @PathMachineParameters6 NVARCHAR(1000),
    @PathData7 NVARCHAR(1000),
    @PathProjectOrganizationScheme7 NVARCHAR(1000),
    @PathSalesContract7 NVARCHAR(1000),
    @PathFeasibilityForm7 NVARCHAR(1000),
    @PathCapacityAnalysis7 NVARCHAR(1000),
    @PathQuoteWork7 NVARCHAR(1000),
    @PathTechnicalDrawing7 NVARCHAR(1000),
    @PathAPQP7 NVARCHAR(1000),
    @PathProjectCommunicationAndProxyTable7 NVARCHAR(1000),
    @PathProjectPreparationForm7 NVARCHAR(1000),
    @PathDesignReviewApprovalForm7 NVARCHAR(1000),
    @PathMouldMakingPlan7 NVARCHAR(1000),
    @PathWorkFlow7 NVARCHAR(1000),
    @PathPFMEA7 NVARCHAR(1000),
    @PathEducationForms7 NVARCHAR(1000),
    @PathNumberedTechnicalDrawing7 NVARCHAR(1000),
    @PathMeasurementReport7 NVARCHAR(1000),
    @PathMouldAcceptanceForm7 NVARCHAR(1000),
    @PathSPC7 NVARCHAR(1000),
    @PathMSA7 NVARCHAR(1000),
    @PathMachineSufficiency7 NVARCHAR(1000),
    @PathIMDS7 NVARCHAR(1000),
    @PathPackagingInformationForm7 NVARCHAR(1000),
    @PathControlPlan7 NVARCHAR(1000),
    @PathMaterialForm7 NVARCHAR(1000),
    @PathSourceChangeTrackingList7 NVARCHAR(1000),
    @PathPSW7 NVARCHAR(1000),
    @PathProductionVideo7 NVARCHAR(1000),
    @PathMachineParameters7 NVARCHAR(1000),
    @PathData8 NVARCHAR(1000),
    @PathProjectOrganizationScheme8 NVARCHAR(1000),
    @PathSalesContract8 NVARCHAR(1000),
    @PathFeasibilityForm8 NVARCHAR(1000),
    @PathCapacityAnalysis8 NVARCHAR(1000),
    @PathQuoteWork8 NVARCHAR(1000),
    @PathTechnicalDrawing8 NVARCHAR(1000),
    @PathAPQP8 NVARCHAR(1000),
    @PathProjectCommunicationAndProxyTable8 NVARCHAR(1000),
    @PathProjectPreparationForm8 NVARCHAR(1000),
    @PathDesignReviewApprovalForm8 NVARCHAR(1000),
    @PathMouldMakingPlan8 NVARCHAR(1000),
    @PathWorkFlow8 NVARCHAR(1000),
    @PathPFMEA8 NVARCHAR(1000),
    @PathEducationForms8 NVARCHAR(1000),
    @PathNumberedTechnicalDrawing8 NVARCHAR(1000),
    @PathMeasurementReport8 NVARCHAR(1000),
    @PathMouldAcceptanceForm8 NVARCHAR(1000),
    @PathSPC8 NVARCHAR(1000),
    @PathMSA8 NVARCHAR(1000),
    @PathMachineSufficiency8 NVARCHAR(1000),
    @PathIMDS8 NVARCHAR(1000),
    @PathPackagingInformationForm8 NVARCHAR(1000),
    @PathControlPlan8 NVARCHAR(1000),
    @PathMaterialForm8 NVARCHAR(1000),
    @PathSourceChangeTrackingList8 NVARCHAR(1000),
    @PathPSW8 NVARCHAR(1000),
    @PathProductionVideo8 NVARCHAR(1000),
    @PathMachineParameters8 NVARCHAR(1000),
    @CreaDate DATETIME,
    @CreaUserId INT,
    @LogDate DATETIME,
    @LogUserId INT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO PROJECT_PPAP_MAIN (
        RecordNo, Date, Notes, StockCode, StockName, CurrentCode, CurrentName, PathData1,
        PathProjectOrganizationScheme1, PathSalesContract1, PathFeasibilityForm1,
        PathCapacityAnalysis1, PathQuoteWork1, PathTechnicalDrawing1, PathAPQP1,
        PathProjectCommunicationAndProxyTable1, PathProjectPreparationForm1,
        PathDesignReviewApprovalForm1, PathMouldMakingPlan1, PathWorkFlow1, PathPFMEA1,
        PathEducationForms1, PathNumberedTechnicalDrawing1, PathMeasurementReport1,
        PathMouldAcceptanceForm1, PathSPC1, PathMSA1, PathMachineSufficiency1, PathIMDS1,
        PathPackagingInformationForm1, PathControlPlan1, PathMaterialForm1,
        PathSourceChangeTrackingList1, PathPSW1, PathProductionVideo1, PathMachineParameters1,
        PathData2, PathProjectOrganizationScheme2, PathSalesContract2, PathFeasibilityForm2,
        PathCapacityAnalysis2, PathQuoteWork2, PathTechnicalDrawing2, PathAPQP2,
        PathProjectCommunicationAndProxyTable2, PathProjectPreparationForm2,
        PathDesignReviewApprovalForm2, PathMouldMakingPlan2, PathWorkFlow2, PathPFMEA2,
        PathEducationForms2, PathNumberedTechnicalDrawing2, PathMeasurementReport2,
        PathMouldAcceptanceForm2, PathSPC2, PathMSA2, PathMachineSufficiency2, PathIMDS2,
        PathPackagingInformationForm2, PathControlPlan2, PathMaterialForm2,
        PathSourceChangeTrackingList2, PathPSW2, PathProductionVideo2, PathMachineParameters2,
        PathData3, PathProjectOrganizationScheme3, PathSalesContract3, PathFeasibilityForm3,
        PathCapacityAnalysis3, PathQuoteWork3, PathTechnicalDrawing3, PathAPQP3,
        PathProjectCommunicationAndProxyTable3, PathProjectPreparationForm3,
        PathDesignReviewApprovalForm3, PathMouldMakingPlan3, PathWorkFlow3, PathPFMEA3,
        PathEducationForms3, PathNumberedTechnicalDrawing3, PathMeasurementReport3,
        PathMouldAcceptanceForm3, PathSPC3, PathMSA3, PathMachineSufficiency3, PathIMDS3,
        PathPackagingInformationForm3, PathControlPlan3, PathMaterialForm3,
        PathSourceChangeTrackingList3, PathPSW3, PathProductionVideo3, PathMachineParameters3,
        PathData4, PathProjectOrganizationScheme4, PathSalesContract4, PathFeasibilityForm4,
        PathCapacityAnalysis4, PathQuoteWork4, PathTechnicalDrawing4, PathAPQP4,
        PathProjectCommunicationAndProxyTable4, PathProjectPreparationForm4,
        PathDesignReviewApprovalForm4, PathMouldMakingPlan4, PathWorkFlow4, PathPFMEA4,
        PathEducationForms4, PathNumberedTechnicalDrawing4, PathMeasurementReport4,
        PathMouldAcceptanceForm4, PathSPC4, PathMSA4, PathMachineSufficiency4, PathIMDS4,
        PathPackagingInformationForm4, PathControlPlan4, PathMaterialForm4,
        PathSourceChangeTrackingList4, PathPSW4, PathProductionVideo4, PathMachineParameters4,
        PathData5, PathProjectOrganizationScheme5, PathSalesContract5, PathFeasibilityForm5,
        PathCapacityAnalysis5, PathQuoteWork5, PathTechnicalDrawing5, PathAPQP5,
        PathProjectCommunicationAndProxyTable5, PathProjectPreparationForm5,
        PathDesignReviewApprovalForm5, PathMouldMakingPlan5, PathWorkFlow5, PathPFMEA5,
        PathEducationForms5, PathNumberedTechnicalDrawing5, PathMeasurementReport5,
        PathMouldAcceptanceForm5, PathSPC5, PathMSA5, PathMachineSufficiency5, PathIMDS5,
        PathPackagingInformationForm5, PathControlPlan5, PathMaterialForm5,
        PathSourceChangeTrackingList5, PathPSW5, PathProductionVideo5, PathMachineParameters5,
        PathData6, PathProjectOrganizationScheme6, PathSalesContract6, PathFeasibilityForm6,
        PathCapacityAnalysis6, PathQuoteWork6, PathTechnicalDrawing6, PathAPQP6,
        PathProjectCommunicationAndProxyTable6, PathProjectPreparationForm6,
        PathDesignReviewApprovalForm6, PathMouldMakingPlan6, PathWorkFlow6, PathPFMEA6,
        PathEducationForms6, PathNumberedTechnicalDrawing6, PathMeasurementReport6,
        PathMouldAcceptanceForm6, PathSPC6, PathMSA6, PathMachineSufficiency6, PathIMDS6,
        PathPackagingInformationForm6, PathControlPlan6, PathMaterialForm6,
        PathSourceChangeTrackingList6, PathPSW6, PathProductionVideo6, PathMachineParameters6,
        PathData7, PathProjectOrganizationScheme7, PathSalesContract7, PathFeasibilityForm7,
        PathCapacityAnalysis7, PathQuoteWork7, PathTechnicalDrawing7, PathAPQP7,
        PathProjectCommunicationAndProxyTable7, PathProjectPreparationForm7,
        PathDesignReviewApprovalForm7, PathMouldMakingPlan7, PathWorkFlow7, PathPFMEA7,
        PathEducationForms7, PathNumberedTechnicalDrawing7, PathMeasurementReport7,
        PathMouldAcceptanceForm7, PathSPC7, PathMSA7, PathMachineSufficiency7, PathIMDS7,
        PathPackagingInformationForm7, PathControlPlan7, PathMaterialForm7,
        PathSourceChangeTrackingList7, PathPSW7, PathProductionVideo7, PathMachineParameters7,
        PathData8, PathProjectOrganizationScheme8, PathSalesContract8, PathFeasibilityForm8,
        PathCapacityAnalysis8, PathQuoteWork8, PathTechnicalDrawing8, PathAPQP8,
        PathProjectCommunicationAndProxyTable8, PathProjectPreparationForm8,
        PathDesignReviewApprovalForm8, PathMouldMakingPlan8, PathWorkFlow8, PathPFMEA8,
        PathEducationForms8, PathNumberedTechnicalDrawing8, PathMeasurementReport8,
        PathMouldAcceptanceForm8, PathSPC8, PathMSA8, PathMachineSufficiency8, PathIMDS8,
        PathPackagingInformationForm8, PathControlPlan8, PathMaterialForm8,
        PathSourceChangeTrackingList8, PathPSW8, PathProductionVideo8, PathMachineParameters8,
        CreaDate, CreaUserId, LogDate, LogUserId)
    VALUES (
        @RecordNo, @Date, @Notes, @StockCode, @StockName, @CurrentCode, @CurrentName, @PathData1,
        @PathProjectOrganizationScheme1, @PathSalesContract1, @PathFeasibilityForm1,
        @PathCapacityAnalysis1, @PathQuoteWork1, @PathTechnicalDrawing1, @PathAPQP1,
        @PathProjectCommunicationAndProxyTable1, @PathProjectPreparationForm1,
        @PathDesignReviewApprovalForm1, @PathMouldMakingPlan1, @PathWorkFlow1, @PathPFMEA1,
        @PathEducationForms1, @PathNumberedTechnicalDrawing1, @PathMeasurementReport1,
        @PathMouldAcceptanceForm1, @PathSPC1, @PathMSA1, @PathMachineSufficiency1, @PathIMDS1,
        @PathPackagingInformationForm1, @PathControlPlan1, @PathMaterialForm1,
        @PathSourceChangeTrackingList1, @PathPSW1, @PathProductionVideo1, @PathMachineParameters1,
        @PathData2, @PathProjectOrganizationScheme2, @PathSalesContract2, @PathFeasibilityForm2,
        @PathCapacityAnalysis2, @PathQuoteWork2, @PathTechnicalDrawing2, @PathAPQP2,
        @PathProjectCommunicationAndProxyTable2, @PathProjectPreparationForm2,
        @PathDesignReviewApprovalForm2, @PathMouldMakingPlan2, @PathWorkFlow2, @PathPFMEA2,
        @PathEducationForms2, @PathNumberedTechnicalDrawing2, @PathMeasurementReport2,
        @PathMouldAcceptanceForm2, @PathSPC2, @PathMSA2, @PathMachineSufficiency2, @PathIMDS2,
        @PathPackagingInformationForm2, @PathControlPlan2, @PathMaterialForm2,
        @PathSourceChangeTrackingList2, @PathPSW2, @PathProductionVideo2, @PathMachineParameters2,
        @PathData3, @PathProjectOrganizationScheme3, @PathSalesContract3, @PathFeasibilityForm3,
        @PathCapacityAnalysis3, @PathQuoteWork3, @PathTechnicalDrawing3, @PathAPQP3,
        @PathProjectCommunicationAndProxyTable3, @PathProjectPreparationForm3,
        @PathDesignReviewApprovalForm3, @PathMouldMakingPlan3, @PathWorkFlow3, @PathPFMEA3,
        @PathEducationForms3, @PathNumberedTechnicalDrawing3, @PathMeasurementReport3,
        @PathMouldAcceptanceForm3, @PathSPC3, @PathMSA3, @PathMachineSufficiency3, @PathIMDS3,
        @PathPackagingInformationForm3, @PathControlPlan3, @PathMaterialForm3,
        @PathSourceChangeTrackingList3, @PathPSW3, @PathProductionVideo3, @PathMachineParameters3,
        @PathData4, @PathProjectOrganizationScheme4, @PathSalesContract4, @PathFeasibilityForm4,
        @PathCapacityAnalysis4, @PathQuoteWork4, @PathTechnicalDrawing4, @PathAPQP4,
        @PathProjectCommunicationAndProxyTable4, @PathProjectPreparationForm4,
        @PathDesignReviewApprovalForm4, @PathMouldMakingPlan4, @PathWorkFlow4, @PathPFMEA4,
        @PathEducationForms4, @PathNumberedTechnicalDrawing4, @PathMeasurementReport4,
        @PathMouldAcceptanceForm4, @PathSPC4, @PathMSA4, @PathMachineSufficiency4, @PathIMDS4,
        @PathPackagingInformationForm4, @PathControlPlan4, @PathMaterialForm4,
        @PathSourceChangeTrackingList4, @PathPSW4, @PathProductionVideo4, @PathMachineParameters4,
        @PathData5, @PathProjectOrganizationScheme5, @PathSalesContract5, @PathFeasibilityForm5,
        @PathCapacityAnalysis5, @PathQuoteWork5, @PathTechnicalDrawing5, @PathAPQP5,
        @PathProjectCommunicationAndProxyTable5, @PathProjectPreparationForm5,
        @PathDesignReviewApprovalForm5, @PathMouldMakingPlan5, @PathWorkFlow5, @PathPFMEA5,
        @PathEducationForms5, @PathNumberedTechnicalDrawing5, @PathMeasurementReport5,
        @PathMouldAcceptanceForm5, @PathSPC5, @PathMSA5, @PathMachineSufficiency5, @PathIMDS5,
        @PathPackagingInformationForm5, @PathControlPlan5, @PathMaterialForm5,
        @PathSourceChangeTrackingList5, @PathPSW5, @PathProductionVideo5, @PathMachineParameters5,
        @PathData6, @PathProjectOrganizationScheme6, @PathSalesContract6, @PathFeasibilityForm6,
        @PathCapacityAnalysis6, @PathQuoteWork6, @PathTechnicalDrawing6, @PathAPQP6,
        @PathProjectCommunicationAndProxyTable6, @PathProjectPreparationForm6,
        @PathDesignReviewApprovalForm6, @PathMouldMakingPlan6, @PathWorkFlow6, @PathPFMEA6,
        @PathEducationForms6, @PathNumberedTechnicalDrawing6, @PathMeasurementReport6,
        @PathMouldAcceptanceForm6, @PathSPC6, @PathMSA6, @PathMachineSufficiency6, @PathIMDS6,
        @PathPackagingInformationForm6, @PathControlPlan6, @PathMaterialForm6,
        @PathSourceChangeTrackingList6, @PathPSW6, @PathProductionVideo6, @PathMachineParameters6,
        @PathData7, @PathProjectOrganizationScheme7, @PathSalesContract7, @PathFeasibilityForm7,
        @PathCapacityAnalysis7, @PathQuoteWork7, @PathTechnicalDrawing7, @PathAPQP7,
        @PathProjectCommunicationAndProxyTable7, @PathProjectPreparationForm7,
        @PathDesignReviewApprovalForm7, @PathMouldMakingPlan7, @PathWorkFlow7, @PathPFMEA7,
        @PathEducationForms7, @PathNumberedTechnicalDrawing7, @PathMeasurementReport7,
        @PathMouldAcceptanceForm7, @PathSPC7, @PathMSA7, @PathMachineSufficiency7, @PathIMDS7,
        @PathPackagingInformationForm7, @PathControlPlan7, @PathMaterialForm7,
        @PathSourceChangeTrackingList7, @PathPSW7, @PathProductionVideo7, @PathMachineParameters7,
        @PathData8, @PathProjectOrganizationScheme8, @PathSalesContract8, @PathFeasibilityForm8,
        @PathCapacityAnalysis8, @PathQuoteWork8, @PathTechnicalDrawing8, @PathAPQP8,
        @PathProjectCommunicationAndProxyTable8, @PathProjectPreparationForm8,
        @PathDesignReviewApprovalForm8, @PathMouldMakingPlan8, @PathWorkFlow8, @PathPFMEA8,
        @PathEducationForms8, @PathNumberedTechnicalDrawing8, @PathMeasurementReport8,
        @PathMouldAcceptanceForm8, @PathSPC8, @PathMSA8, @PathMachineSufficiency8, @PathIMDS8,
        @PathPackagingInformationForm8, @PathControlPlan8, @PathMaterialForm8,
        @PathSourceChangeTrackingList8, @PathPSW8, @PathProductionVideo8, @PathMachineParameters8,
        @CreaDate, @CreaUserId, @LogDate, @LogUserId);
END
GO

-- DBTasks.Project_DIZAYN_PPAP_Save
IF OBJECT_ID('MC_Project_PPAP_InsertTeam') IS NOT NULL DROP PROCEDURE MC_Project_PPAP_InsertTeam
GO
CREATE PROCEDURE MC_Project_PPAP_InsertTeam
    @RecordNo NVARCHAR(200),
    @RowNumber INT,
    @EmployeeCode NVARCHAR(200),
    @DepartmentCode NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO PROJECT_PPAP_TEAM (
        RecordNo, RowNumber, EmployeeCode, DepartmentCode)
    VALUES (
        @RecordNo, @RowNumber, @EmployeeCode, @DepartmentCode);
END
GO

-- DBTasks.Project_DIZAYN_PPAP_Save
IF OBJECT_ID('MC_Project_PPAP_InsertRevision') IS NOT NULL DROP PROCEDURE MC_Project_PPAP_InsertRevision
GO
CREATE PROCEDURE MC_Project_PPAP_InsertRevision
    @RecordNo NVARCHAR(200),
    @RowNumber INT,
    @RevisionNo NVARCHAR(200),
    @RevisionNotes NVARCHAR(MAX),
    @RevisionDate DATETIME
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO PROJECT_PPAP_REVISION (
        RecordNo, RowNumber, RevisionNo, RevisionNotes, RevisionDate)
    VALUES (
        @RecordNo, @RowNumber, @RevisionNo, @RevisionNotes, @RevisionDate);
END
GO
