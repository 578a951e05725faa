-- The production notification terminal: procedures DIZAYN_ProductionNotification and its
-- dialogs call that the ERP base lacks. ERP-side: runs in each ERP database.

-- The work order figures of a job (MMPS10T.JOBNO) as the terminal's work order box shows them:
-- the work order (MMPS10E) of the job's line, its total, produced and balance quantities, the
-- quantity in a box and the unit.
IF OBJECT_ID('MC_Production_DIZAYN_ProductionNotification_Job') IS NOT NULL DROP PROCEDURE MC_Production_DIZAYN_ProductionNotification_Job;
GO
CREATE PROCEDURE MC_Production_DIZAYN_ProductionNotification_Job
    @JobNo NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT TOP 1
           LTRIM(RTRIM(M10E.EVRAKNO)) AS 'İş Emri No',
           LTRIM(RTRIM(M10T.JOBNO)) AS 'İş No',
           M10E.SF_TOPLAMMIKTAR AS 'Toplam Miktar',
           M10E.SF_URETILEN AS 'Üretilen Miktar',
           M10E.SF_BAKIYEMIKTAR AS 'Bakiye Miktar',
           M10E.SF_PAKETICERIGI AS 'Kutu İçi Miktar',
           LTRIM(RTRIM(M10E.SF_SF_UNIT)) AS 'Birim'
    FROM MMPS10T M10T
    INNER JOIN MMPS10E M10E ON M10E.EVRAKNO = M10T.EVRAKNO
    WHERE LTRIM(RTRIM(M10T.JOBNO)) = LTRIM(RTRIM(@JobNo)) AND LTRIM(RTRIM(@JobNo)) <> '';
END
GO

-- The problem / fault codes of a maintenance request list (GECOUST, EVRAKNO SRVBPRI for factory
-- maintenance, SRVPPRI for mould maintenance), active ones in list order.
IF OBJECT_ID('MC_Production_DIZAYN_ProductionNotification_ProblemCodes') IS NOT NULL DROP PROCEDURE MC_Production_DIZAYN_ProductionNotification_ProblemCodes;
GO
CREATE PROCEDURE MC_Production_DIZAYN_ProductionNotification_ProblemCodes
    @ListCode NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(G.KOD)) AS 'Problem Kodu',
           LTRIM(RTRIM(G.AD)) AS 'Problem Adı'
    FROM GECOUST G
    WHERE G.EVRAKNO = @ListCode AND G.AP10 = 1
    ORDER BY G.SRNUM, G.KOD;
END
GO

-- The measurement lines of a process-control record (QVAL02T by EVRAKNO) with the work
-- notification it was taken on (QVAL02E.SERINO) and its type (CONTAINER_1).
IF OBJECT_ID('MC_Production_DIZAYN_ProductionNotification_ProcessControl') IS NOT NULL DROP PROCEDURE MC_Production_DIZAYN_ProductionNotification_ProcessControl;
GO
CREATE PROCEDURE MC_Production_DIZAYN_ProductionNotification_ProcessControl
    @RecordNo NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LTRIM(RTRIM(Q02T.EVRAKNO)) AS 'Kayıt No',
           LTRIM(RTRIM(Q02E.SERINO)) AS 'Çalışma Bildirimi No',
           LTRIM(RTRIM(Q02E.CONTAINER_1)) AS 'Ölçüm Türü',
           Q02T.SRNUM AS 'Sıra',
           LTRIM(RTRIM(Q02T.QS_VARCODE)) AS 'Karakteristik',
           LTRIM(RTRIM(Q02T.QS_VARTYPE)) AS 'Tip',
           Q02T.QS_DVALUE_001 AS 'Ölçüm 1',
           Q02T.QS_DVALUE_002 AS 'Ölçüm 2',
           Q02T.QS_DVALUE_003 AS 'Ölçüm 3',
           Q02T.QS_DVALUE_004 AS 'Ölçüm 4',
           Q02T.QS_DVALUE_005 AS 'Ölçüm 5'
    FROM QVAL02T Q02T
    LEFT JOIN QVAL02E Q02E ON Q02E.EVRAKNO = Q02T.EVRAKNO
    WHERE LTRIM(RTRIM(Q02T.EVRAKNO)) = LTRIM(RTRIM(@RecordNo))
    ORDER BY Q02T.SRNUM;
END
GO
