-- ERP database procedures of the Human resources screens. Run in each ERP database after
-- 10_tables.sql. Trainings are PERSM10E (training: code, date, name, competence it builds) and
-- PERSM10T (its participants with target and achieved score).

-- Training lines whose training date is in the range, one row per participant.
IF OBJECT_ID('MC_HumanResources_IXRARIA_Educations') IS NOT NULL DROP PROCEDURE MC_HumanResources_IXRARIA_Educations;
GO
CREATE PROCEDURE MC_HumanResources_IXRARIA_Educations
    @Date1 NVARCHAR(10),
    @Date2 NVARCHAR(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(E.EVRAKNO)) AS 'Eğitim Kodu',
           E.TARIH AS 'Eğitim Tarihi',
           LTRIM(RTRIM(E.ACIKLAMA)) AS 'Eğitim Adı',
           LTRIM(RTRIM(E.YETKINLIKKODU)) AS 'Yetkinlik Kodu',
           ISNULL(LTRIM(RTRIM(Y.ACIKLAMA)), '') AS 'Yetkinlik Adı',
           LTRIM(RTRIM(T.PERSONELKODU)) AS 'Personel Kodu',
           ISNULL(LTRIM(RTRIM(P.AD_SOYAD)), '') AS 'Personel Adı',
           T.HEDEFPUAN AS 'Hedef Puan',
           T.ALINANPUAN AS 'Alınan Puan'
    FROM PERSM10E E
    JOIN PERSM10T T ON T.EVRAKNO = E.EVRAKNO
    LEFT JOIN PERSM02E Y ON Y.EVRAKNO = E.YETKINLIKKODU
    LEFT JOIN PERSM0 P ON P.KOD = T.PERSONELKODU
    WHERE E.TARIH BETWEEN @Date1 AND @Date2
    ORDER BY E.TARIH, E.EVRAKNO, T.SRNUM;
END
GO

-- The same lines narrowed by employee and competence ranges (the details screen).
IF OBJECT_ID('MC_HumanResources_IXRARIA_Educations_Details') IS NOT NULL DROP PROCEDURE MC_HumanResources_IXRARIA_Educations_Details;
GO
CREATE PROCEDURE MC_HumanResources_IXRARIA_Educations_Details
    @Employee1 NVARCHAR(25),
    @Employee2 NVARCHAR(25),
    @Competence1 NVARCHAR(25),
    @Competence2 NVARCHAR(25),
    @Date1 NVARCHAR(10),
    @Date2 NVARCHAR(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(E.EVRAKNO)) AS 'Eğitim Kodu',
           E.TARIH AS 'Eğitim Tarihi',
           LTRIM(RTRIM(E.ACIKLAMA)) AS 'Eğitim Adı',
           LTRIM(RTRIM(E.YETKINLIKKODU)) AS 'Yetkinlik Kodu',
           ISNULL(LTRIM(RTRIM(Y.ACIKLAMA)), '') AS 'Yetkinlik Adı',
           LTRIM(RTRIM(T.PERSONELKODU)) AS 'Personel Kodu',
           ISNULL(LTRIM(RTRIM(P.AD_SOYAD)), '') AS 'Personel Adı',
           T.HEDEFPUAN AS 'Hedef Puan',
           T.ALINANPUAN AS 'Alınan Puan'
    FROM PERSM10E E
    JOIN PERSM10T T ON T.EVRAKNO = E.EVRAKNO
    LEFT JOIN PERSM02E Y ON Y.EVRAKNO = E.YETKINLIKKODU
    LEFT JOIN PERSM0 P ON P.KOD = T.PERSONELKODU
    WHERE E.TARIH BETWEEN @Date1 AND @Date2
      AND T.PERSONELKODU BETWEEN @Employee1 AND @Employee2
      AND E.YETKINLIKKODU BETWEEN @Competence1 AND @Competence2
    ORDER BY E.TARIH, E.EVRAKNO, T.SRNUM;
END
GO

-- Polyvalence (skills matrix). Employees are PERSM0 (DEPARTMAN: GECOUST 'I00GK6' code, GOREV:
-- primary task, a GECOUST 'GOREV' code), their task appointments PERSM0G (ASLITALI 'ASLI'/'TALI'),
-- their current competence scores PERSM0Y; the competences a task needs, with target scores,
-- PERSM05T; competences PERSM02E. Empty filter values select everything.

IF OBJECT_ID('MC_HumanResources_IXRARIA_Polyvalence_GetEmployeeList') IS NOT NULL DROP PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetEmployeeList;
GO
CREATE PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetEmployeeList
    @Employee NVARCHAR(25),
    @Department NVARCHAR(25),
    @Task NVARCHAR(25),
    @PrimarySecondary NVARCHAR(25),
    @Competence NVARCHAR(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(P.KOD)) AS 'Personel Kodu',
           LTRIM(RTRIM(P.AD_SOYAD)) AS 'Personel Adı',
           LTRIM(RTRIM(P.DEPARTMAN)) AS 'Departman Kodu',
           ISNULL((SELECT TOP 1 LTRIM(RTRIM(D.AD)) FROM GECOUST D WHERE D.EVRAKNO = 'I00GK6' AND D.KOD = P.DEPARTMAN), '') AS 'Departman Adı',
           LTRIM(RTRIM(P.GOREV)) AS 'Asli Görev Kodu',
           ISNULL((SELECT TOP 1 LTRIM(RTRIM(G.AD)) FROM GECOUST G WHERE G.EVRAKNO = 'GOREV' AND G.KOD = P.GOREV), '') AS 'Asli Görev Adı',
           CASE WHEN P.POLIVALANSTARIHI = '' THEN NULL ELSE CONVERT(DATETIME, P.POLIVALANSTARIHI) END AS 'Polivalans Güncellenme Tarihi'
    FROM PERSM0 P
    WHERE P.AP10 = 1
      AND (@Employee = '' OR P.KOD = @Employee)
      AND (@Department = '' OR P.DEPARTMAN = @Department)
      AND (@Task = '' OR EXISTS (SELECT 1 FROM PERSM0G A WHERE A.KOD = P.KOD AND A.GOREVKODU = @Task
                                   AND (@PrimarySecondary = '' OR A.ASLITALI = @PrimarySecondary)))
      AND (@PrimarySecondary = '' OR EXISTS (SELECT 1 FROM PERSM0G A WHERE A.KOD = P.KOD AND A.ASLITALI = @PrimarySecondary))
      AND (@Competence = '' OR EXISTS (SELECT 1 FROM PERSM0G A JOIN PERSM05T C ON C.EVRAKNO = A.GOREVKODU
                                       WHERE A.KOD = P.KOD AND C.YETKINLIKKODU = @Competence))
    ORDER BY P.KOD;
END
GO

-- Trainings the employee has had (date up to today), passed when the achieved score reaches the target.
IF OBJECT_ID('MC_HumanResources_IXRARIA_Polyvalence_GetReceivedEducations') IS NOT NULL DROP PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetReceivedEducations;
GO
CREATE PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetReceivedEducations
    @Employee NVARCHAR(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(E.EVRAKNO)) AS 'Eğitim Kodu',
           LTRIM(RTRIM(E.ACIKLAMA)) AS 'Eğitim Adı',
           E.TARIH AS 'Eğitim Tarihi',
           T.HEDEFPUAN AS 'Hedef Puan',
           T.ALINANPUAN AS 'Alınan Puan',
           CASE WHEN T.ALINANPUAN >= T.HEDEFPUAN THEN N'Başarılı' ELSE N'Başarısız' END AS 'Durum'
    FROM PERSM10E E
    JOIN PERSM10T T ON T.EVRAKNO = E.EVRAKNO
    WHERE T.PERSONELKODU = @Employee AND E.TARIH <= CONVERT(CHAR(10), GETDATE(), 111)
    ORDER BY E.TARIH, E.EVRAKNO;
END
GO

-- Trainings planned for the employee (date after today).
IF OBJECT_ID('MC_HumanResources_IXRARIA_Polyvalence_GetPlannedEducations') IS NOT NULL DROP PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetPlannedEducations;
GO
CREATE PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetPlannedEducations
    @Employee NVARCHAR(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(E.EVRAKNO)) AS 'Eğitim Kodu',
           LTRIM(RTRIM(E.ACIKLAMA)) AS 'Eğitim Adı',
           E.TARIH AS 'Eğitim Tarihi',
           T.HEDEFPUAN AS 'Hedef Puan'
    FROM PERSM10E E
    JOIN PERSM10T T ON T.EVRAKNO = E.EVRAKNO
    WHERE T.PERSONELKODU = @Employee AND E.TARIH > CONVERT(CHAR(10), GETDATE(), 111)
    ORDER BY E.TARIH, E.EVRAKNO;
END
GO

-- The employee's card.
IF OBJECT_ID('MC_HumanResources_IXRARIA_Polyvalence_GetEmployeeInfos') IS NOT NULL DROP PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetEmployeeInfos;
GO
CREATE PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetEmployeeInfos
    @Employee NVARCHAR(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(P.YAKA)) AS Collar,
           ISNULL((SELECT TOP 1 LTRIM(RTRIM(D.AD)) FROM GECOUST D WHERE D.EVRAKNO = 'I00GK6' AND D.KOD = P.DEPARTMAN), '') AS DepartmentName,
           CASE WHEN EXISTS (SELECT 1 FROM PERSM10T T JOIN PERSM10E E ON E.EVRAKNO = T.EVRAKNO
                             WHERE T.PERSONELKODU = P.KOD AND E.TARIH <= CONVERT(CHAR(10), GETDATE(), 111) AND T.ALINANPUAN < T.HEDEFPUAN)
                THEN N'Başarısız Eğitim Var' ELSE N'Eğitimler Başarılı' END AS EducationStatus,
           LTRIM(RTRIM(P.KOD)) AS EmployeeCode,
           LTRIM(RTRIM(P.AD_SOYAD)) AS EmployeeName,
           CASE WHEN P.AP10 = 1 THEN 'Aktif' ELSE 'Pasif' END AS EmployeeStatus,
           CASE WHEN P.ISEGIRISTARIHI = '' THEN '' ELSE CONVERT(NVARCHAR(10), DATEDIFF(YEAR, CONVERT(DATETIME, P.ISEGIRISTARIHI), GETDATE())) + N' Yıl' END AS Seniority,
           CASE WHEN P.ISEGIRISTARIHI = '' THEN NULL ELSE CONVERT(DATETIME, P.ISEGIRISTARIHI) END AS StartOfJobDate,
           ISNULL((SELECT TOP 1 LTRIM(RTRIM(G.AD)) FROM GECOUST G WHERE G.EVRAKNO = 'GOREV' AND G.KOD = P.GOREV), '') AS TaskName,
           LTRIM(RTRIM(P.RESIM_DOSYASI)) AS ImageFilePath
    FROM PERSM0 P
    WHERE P.KOD = @Employee;
END
GO

-- The tasks the employee is appointed to, primary first.
IF OBJECT_ID('MC_HumanResources_IXRARIA_Polyvalence_GetPrimarySecondaryTasks') IS NOT NULL DROP PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetPrimarySecondaryTasks;
GO
CREATE PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetPrimarySecondaryTasks
    @Employee NVARCHAR(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(A.GOREVKODU)) AS 'Görev Kodu',
           ISNULL((SELECT TOP 1 LTRIM(RTRIM(G.AD)) FROM GECOUST G WHERE G.EVRAKNO = 'GOREV' AND G.KOD = A.GOREVKODU), '') AS 'Görev Adı',
           CASE WHEN A.ASLITALI = 'ASLI' THEN 'Asli' ELSE 'Tali' END AS 'Asli / Tali'
    FROM PERSM0G A
    WHERE A.KOD = @Employee
    ORDER BY CASE WHEN A.ASLITALI = 'ASLI' THEN 0 ELSE 1 END, A.GOREVKODU;
END
GO

-- The competences the task needs, with the target and the employee's current score.
IF OBJECT_ID('MC_HumanResources_IXRARIA_Polyvalence_GetCompetences') IS NOT NULL DROP PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetCompetences;
GO
CREATE PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetCompetences
    @Employee NVARCHAR(25),
    @Task NVARCHAR(25),
    @PrimarySecondary NVARCHAR(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(C.YETKINLIKKODU)) AS 'Yetkinlik Kodu',
           ISNULL(LTRIM(RTRIM(Y.ACIKLAMA)), '') AS 'Yetkinlik Adı',
           C.HEDEFPUAN AS 'Hedef Puan',
           ISNULL(S.PUAN, 0) AS 'Mevcut Puan',
           CASE WHEN ISNULL(S.PUAN, 0) >= C.HEDEFPUAN THEN 'Evet' ELSE N'Hayır' END AS 'Yeterli mi?'
    FROM PERSM05T C
    LEFT JOIN PERSM02E Y ON Y.EVRAKNO = C.YETKINLIKKODU
    LEFT JOIN PERSM0Y S ON S.KOD = @Employee AND S.YETKINLIKKODU = C.YETKINLIKKODU
    WHERE C.EVRAKNO = @Task
    ORDER BY C.SRNUM, C.YETKINLIKKODU;
END
GO

-- The other employees appointed to the task.
IF OBJECT_ID('MC_HumanResources_IXRARIA_Polyvalence_GetAppointedEmployees') IS NOT NULL DROP PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetAppointedEmployees;
GO
CREATE PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetAppointedEmployees
    @Employee NVARCHAR(25),
    @Task NVARCHAR(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(A.KOD)) AS 'Personel Kodu',
           ISNULL(LTRIM(RTRIM(P.AD_SOYAD)), '') AS 'Personel Adı',
           CASE WHEN A.ASLITALI = 'ASLI' THEN 'Asli' ELSE 'Tali' END AS 'Asli / Tali'
    FROM PERSM0G A
    LEFT JOIN PERSM0 P ON P.KOD = A.KOD
    WHERE A.GOREVKODU = @Task AND A.KOD <> @Employee
    ORDER BY A.KOD;
END
GO

-- The competences of a task, in card order (the columns of the task's matrix sheet).
IF OBJECT_ID('MC_HumanResources_IXRARIA_Polyvalence_GetCompetencesByTaskCode') IS NOT NULL DROP PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetCompetencesByTaskCode;
GO
CREATE PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetCompetencesByTaskCode
    @Task NVARCHAR(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(C.YETKINLIKKODU)) AS 'Yetkinlik Kodu',
           ISNULL(LTRIM(RTRIM(Y.ACIKLAMA)), '') AS 'Yetkinlik Adı',
           C.HEDEFPUAN AS 'Hedef Puan'
    FROM PERSM05T C
    LEFT JOIN PERSM02E Y ON Y.EVRAKNO = C.YETKINLIKKODU
    WHERE C.EVRAKNO = @Task
    ORDER BY C.SRNUM, C.YETKINLIKKODU;
END
GO

-- The employees appointed to a task (the rows of the task's matrix sheet).
IF OBJECT_ID('MC_HumanResources_IXRARIA_Polyvalence_GetEmployeesByTaskCode') IS NOT NULL DROP PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetEmployeesByTaskCode;
GO
CREATE PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetEmployeesByTaskCode
    @Task NVARCHAR(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(A.KOD)) AS 'Personel Kodu',
           ISNULL(LTRIM(RTRIM(P.AD_SOYAD)), '') AS 'Personel Adı',
           CASE WHEN A.ASLITALI = 'ASLI' THEN N'ASLİ' ELSE N'TALİ' END AS 'Asli / Tali',
           CASE WHEN A.YENI = 1 THEN 'Yeni' ELSE '' END AS 'Yeni'
    FROM PERSM0G A
    LEFT JOIN PERSM0 P ON P.KOD = A.KOD
    WHERE A.GOREVKODU = @Task AND ISNULL(P.AP10, 0) = 1
    ORDER BY CASE WHEN A.ASLITALI = 'ASLI' THEN 0 ELSE 1 END, A.KOD;
END
GO

-- One employee's target and current score for one competence of a task.
IF OBJECT_ID('MC_HumanResources_IXRARIA_Polyvalence_GetCompetencePoints') IS NOT NULL DROP PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetCompetencePoints;
GO
CREATE PROCEDURE MC_HumanResources_IXRARIA_Polyvalence_GetCompetencePoints
    @Employee NVARCHAR(25),
    @Task NVARCHAR(25),
    @Competence NVARCHAR(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT C.HEDEFPUAN AS 'Hedef Puan',
           ISNULL(S.PUAN, 0) AS 'Mevcut Puan'
    FROM PERSM05T C
    LEFT JOIN PERSM0Y S ON S.KOD = @Employee AND S.YETKINLIKKODU = C.YETKINLIKKODU
    WHERE C.EVRAKNO = @Task AND C.YETKINLIKKODU = @Competence;
END
GO
