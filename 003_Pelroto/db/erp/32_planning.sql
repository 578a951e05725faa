-- ERP-side procedures of the planning and product screens: the planning board,
-- where-used, the product cockpit and its not-working machines, the final-control and
-- production-fullness lists the screens open in GridForm. Run in each ERP database after
-- 10_tables.sql. Dates are 'yyyy/MM/dd' text as the ERP keeps them.

IF OBJECT_ID('MC_Planning_DIZAYN_Planning_SalesOrders') IS NOT NULL DROP PROCEDURE MC_Planning_DIZAYN_Planning_SalesOrders;
GO
IF TYPE_ID('MC_Planning_ClientList') IS NOT NULL DROP TYPE MC_Planning_ClientList;
GO
-- The workstations picked on the planning board (column name as the form builds the table).
CREATE TYPE MC_Planning_ClientList AS TABLE ([Tezgah Kodu] NVARCHAR(25));
GO
-- The planning board. Demand is the open balance of sales-order lines (STOK40T) of the stock and
-- account ranges delivered between the dates ('' / 'ZZZ' leave an end open); an open work order's
-- balance (MMPS10E) is supply of its product at its revised date when @IsWorkordersIncluded, an open
-- purchase-order line (STOK46T) or requisition (SATINALMA_TALEP) supply of its material when
-- @IsPurchaseOrdersIncluded / @IsPurchaseRequisitionsIncluded. Level 0 rows are the products,
-- level 1 rows the raw materials of their active product tree (demand × use per unit). The
-- buckets start on this week's Monday: Geçmiş Bakiye before it, D0-D13 by day, H1-H50 by week.
-- With workstations given (blank codes are none), only products whose product tree runs on one of them are kept.
-- Result sets: 0 board, 1 sales-order lines, 2 purchase-order lines, 3 work orders, 4 raw
-- materials, 5 sales transactions, 6 purchase transactions, 7 purchase needs of the materials.
CREATE PROCEDURE MC_Planning_DIZAYN_Planning_SalesOrders
    @Stock1 NVARCHAR(50),
    @Stock2 NVARCHAR(50),
    @Current1 NVARCHAR(50),
    @Current2 NVARCHAR(50),
    @Date1 NVARCHAR(20),
    @Date2 NVARCHAR(20),
    @IsWorkordersIncluded BIT,
    @IsPurchaseOrdersIncluded BIT,
    @dtClients MC_Planning_ClientList READONLY,
    @IsPurchaseRequisitionsIncluded BIT
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Monday DATE;
    SET @Monday = DATEADD(DAY, -((DATEDIFF(DAY, '1900-01-01', GETDATE())) % 7), CONVERT(DATE, GETDATE()));
    IF @Stock2 = '' SET @Stock2 = 'ZZZ';
    IF @Current2 = '' SET @Current2 = 'ZZZ';
    IF @Date2 = '' SET @Date2 = 'ZZZ';

    CREATE TABLE #Orders (EVRAKNO NVARCHAR(25), ARTNO NVARCHAR(25), KOD NVARCHAR(25), CARI NVARCHAR(25), Tarih DATE, Miktar FLOAT);
    INSERT INTO #Orders
    SELECT LTRIM(RTRIM(S40.EVRAKNO)), LTRIM(RTRIM(S40.ARTNO)), LTRIM(RTRIM(S40.KOD)), LTRIM(RTRIM(S40.MUSTERIKODU)),
           CONVERT(DATE, S40.REV_RTESTARIH), S40.SF_MIKTAR - S40.SF_NETKAPANANMIK
    FROM STOK40T S40
    WHERE S40.ACIKKAPALI <> 'K' AND S40.SF_MIKTAR - S40.SF_NETKAPANANMIK > 0
      AND S40.KOD BETWEEN @Stock1 AND @Stock2
      AND S40.MUSTERIKODU BETWEEN @Current1 AND @Current2
      AND S40.REV_RTESTARIH BETWEEN @Date1 AND @Date2;

    IF EXISTS (SELECT 1 FROM @dtClients WHERE LTRIM(RTRIM([Tezgah Kodu])) <> '')
        DELETE FROM #Orders WHERE KOD NOT IN (
            SELECT LTRIM(RTRIM(B01E.MAMULCODE)) FROM BOMU01E B01E
            JOIN BOMU01T B01T ON B01T.EVRAKNO = B01E.EVRAKNO AND B01T.BOMREC_INPUTTYPE = 'I'
            WHERE B01E.AKTIF_PASIF = '*' AND LTRIM(RTRIM(B01T.BOMREC_KAYNAKCODE)) IN (SELECT LTRIM(RTRIM([Tezgah Kodu])) FROM @dtClients));

    -- Needs: + demand, - supply; Seviye 0 products, 1 their materials.
    CREATE TABLE #Needs (Seviye INT, ANA NVARCHAR(25), KOD NVARCHAR(25), Tarih DATE, Miktar FLOAT);
    INSERT INTO #Needs SELECT 0, KOD, KOD, Tarih, Miktar FROM #Orders;
    IF @IsWorkordersIncluded = 1
        INSERT INTO #Needs
        SELECT 0, LTRIM(RTRIM(M10E.MAMULSTOKKODU)), LTRIM(RTRIM(M10E.MAMULSTOKKODU)),
               CONVERT(DATE, CASE WHEN M10E.REVURETIMDENTESTARIH <> '' THEN M10E.REVURETIMDENTESTARIH ELSE M10E.REFTARIH2 END), -M10E.SF_BAKIYEMIKTAR
        FROM MMPS10E M10E
        WHERE M10E.ACIK_KAPALI <> 'K' AND M10E.SF_BAKIYEMIKTAR > 0
          AND LTRIM(RTRIM(M10E.MAMULSTOKKODU)) IN (SELECT KOD FROM #Orders);

    INSERT INTO #Needs
    SELECT 1, N.KOD, LTRIM(RTRIM(B01T.BOMREC_KAYNAKCODE)), N.Tarih,
           N.Miktar * B01T.BOMREC_KAYNAK0 / CASE WHEN B01E.MAMULMIKTAR > 0 THEN B01E.MAMULMIKTAR ELSE 1 END
    FROM #Needs N
    JOIN BOMU01E B01E ON LTRIM(RTRIM(B01E.MAMULCODE)) = N.KOD AND B01E.AKTIF_PASIF = '*'
        AND B01E.EVRAKNO = (SELECT MAX(B2.EVRAKNO) FROM BOMU01E B2 WHERE B2.MAMULCODE = B01E.MAMULCODE AND B2.AKTIF_PASIF = '*')
    JOIN BOMU01T B01T ON B01T.EVRAKNO = B01E.EVRAKNO AND B01T.BOMREC_INPUTTYPE = 'H'
    WHERE N.Seviye = 0;

    CREATE TABLE #Supply (KOD NVARCHAR(25), Tarih DATE, Miktar FLOAT);
    IF @IsPurchaseOrdersIncluded = 1
        INSERT INTO #Supply
        SELECT LTRIM(RTRIM(S46.KOD)), CONVERT(DATE, S46.REV_RTESTARIH), S46.SF_MIKTAR - S46.SF_NETKAPANANMIK
        FROM STOK46T S46
        WHERE S46.ACIKKAPALI <> 'K' AND S46.SF_MIKTAR - S46.SF_NETKAPANANMIK > 0
          AND LTRIM(RTRIM(S46.KOD)) IN (SELECT KOD FROM #Needs WHERE Seviye = 1);
    IF @IsPurchaseRequisitionsIncluded = 1
        INSERT INTO #Supply
        SELECT LTRIM(RTRIM(ST.KOD)), CONVERT(DATE, ST.RTALEPEDILENTESTARIH), ST.SF_MIKTAR
        FROM SATINALMA_TALEP ST
        WHERE ST.ACIKKAPALI <> 'K' AND ST.SF_MIKTAR > 0
          AND LTRIM(RTRIM(ST.KOD)) IN (SELECT KOD FROM #Needs WHERE Seviye = 1);
    -- A material's supply is counted once, on the row of the first product that uses it.
    INSERT INTO #Needs
    SELECT 1, (SELECT MIN(N.ANA) FROM #Needs N WHERE N.Seviye = 1 AND N.KOD = S.KOD), S.KOD, S.Tarih, -S.Miktar
    FROM #Supply S;

    -- Sira 1 is the one row of each kind that the board joins for a stock, however many share its last date.
    CREATE TABLE #Last (KOD NVARCHAR(25), Tur NVARCHAR(10), Tarih NVARCHAR(10), BelgeNo NVARCHAR(25), Cari NVARCHAR(25), Miktar FLOAT, Operasyon NVARCHAR(25), EFatura NVARCHAR(25), Sira INT);
    INSERT INTO #Last
    SELECT LTRIM(RTRIM(E.STOK_CODE)), 'U', E.TARIH, LTRIM(RTRIM(E.EVRAKNO)), LTRIM(RTRIM(E.X_T_ISMERKEZI)), E.SF_MIKTAR, LTRIM(RTRIM(E.OPERASYON)), '', ROW_NUMBER() OVER (PARTITION BY E.STOK_CODE ORDER BY E.EVRAKNO DESC)
    FROM SFDC32E E
    WHERE E.TARIH = (SELECT MAX(E2.TARIH) FROM SFDC32E E2 WHERE E2.STOK_CODE = E.STOK_CODE)
      AND LTRIM(RTRIM(E.STOK_CODE)) IN (SELECT KOD FROM #Needs);
    INSERT INTO #Last
    SELECT LTRIM(RTRIM(T.KOD)), 'S', T.TARIH, LTRIM(RTRIM(T.EVRAKNO)), LTRIM(RTRIM(T.CARIHESAPKODU)), T.SF_MIKTAR, '', LTRIM(RTRIM(T.EIRSALIYENO)), ROW_NUMBER() OVER (PARTITION BY T.KOD ORDER BY T.EVRAKNO DESC)
    FROM STOK63T T
    WHERE T.TARIH = (SELECT MAX(T2.TARIH) FROM STOK63T T2 WHERE T2.KOD = T.KOD)
      AND LTRIM(RTRIM(T.KOD)) IN (SELECT KOD FROM #Needs);
    INSERT INTO #Last
    SELECT LTRIM(RTRIM(T.KOD)), 'A', T.TARIH, LTRIM(RTRIM(T.EVRAKNO)), LTRIM(RTRIM(T.CARIHESAPKODU)), T.SF_MIKTAR, '', '', ROW_NUMBER() OVER (PARTITION BY T.KOD ORDER BY T.EVRAKNO DESC)
    FROM STOK68T T
    WHERE T.TARIH = (SELECT MAX(T2.TARIH) FROM STOK68T T2 WHERE T2.KOD = T.KOD)
      AND LTRIM(RTRIM(T.KOD)) IN (SELECT KOD FROM #Needs);

    -- 0: the board
    SELECT CAST(0 AS BIT) AS '...',
           N.Seviye AS 'Seviye',
           N.ANA AS 'Ana Stok Kodu',
           N.KOD AS 'Stok Kodu',
           REPLACE(N.KOD, ' ', '') AS 'Boşluksuz Stok Kodu',
           MAX(LTRIM(RTRIM(S0.AD))) AS 'Stok Adı',
           MAX(LTRIM(RTRIM(S0.IUNIT))) AS 'Birim',
           MAX(LTRIM(RTRIM(B01E.EVRAKNO))) AS 'Ürün Ağacı No',
           MAX(S0.B_AGIRLIK) AS 'Net Ağırlık (gr)',
           CAST(MAX(CASE WHEN S0.B_B_TECH_1 = 1 THEN 1 ELSE 0 END) AS BIT) AS 'Gramaj Onaylı mı?',
           MAX(LTRIM(RTRIM(S0.DEFAULT_LOCATION1))) AS 'Şahit Numune Lokasyonu',
           MAX(CASE WHEN ISDATE(S0.REFTEXT01) = 1 THEN CONVERT(DATE, S0.REFTEXT01) END) AS 'Şahit Numune Tarihi',
           MAX(NULLIF(S0.B_B_TECH_2, 0)) AS 'Ürün Garanti Süresi',
           MAX(LTRIM(RTRIM(B01T.KALIPKODU))) AS 'Kalıp Kodu',
           MAX(LTRIM(RTRIM(SR.LOCATION1))) AS 'Kalıp Lokasyonu',
           MAX(LTRIM(RTRIM(S0.GK_4))) AS 'Shore',
           MAX(LTRIM(RTRIM(S0.GK_2))) AS 'Sektör',
           MAX(LTRIM(RTRIM(S0.GK_3))) AS 'Malzeme Cinsi',
           MAX(LU.Tarih) AS 'Son Üretim Tarihi', MAX(LU.BelgeNo) AS 'Son Üretim Belge No', MAX(LTRIM(RTRIM(IU.AD))) AS 'Son Üretim Cari Hesap Adı', MAX(LU.Miktar) AS 'Son Üretim Miktarı', MAX(LU.Operasyon) AS 'Son Üretim Operasyon Kodu',
           MAX(LS.Tarih) AS 'Son Satış Tarihi', MAX(LS.BelgeNo) AS 'Son Satış Belge No', MAX(LS.Cari) AS 'Son Satış Cari Hesap Kodu', MAX(LTRIM(RTRIM(CS.AD))) AS 'Son Satış Cari Hesap Adı', MAX(LS.Miktar) AS 'Son Satış Miktarı', MAX(LS.EFatura) AS 'Son Satış E-Fatura No',
           MAX(LA.Tarih) AS 'Son Alış Tarihi', MAX(LA.BelgeNo) AS 'Son Alış Belge No', MAX(LA.Cari) AS 'Son Alış Cari Hesap Kodu', MAX(LTRIM(RTRIM(CA.AD))) AS 'Son Alış Cari Hesap Adı', MAX(LA.Miktar) AS 'Son Alış Miktarı',
           SUM(N.Miktar) AS 'Toplam İhtiyaç Miktarı',
           NULLIF(SUM(CASE WHEN N.Tarih < @Monday THEN N.Miktar ELSE 0 END), 0) AS 'Geçmiş Bakiye',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) = 0 THEN N.Miktar END), 0) AS 'D0',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) = 1 THEN N.Miktar END), 0) AS 'D1',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) = 2 THEN N.Miktar END), 0) AS 'D2',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) = 3 THEN N.Miktar END), 0) AS 'D3',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) = 4 THEN N.Miktar END), 0) AS 'D4',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) = 5 THEN N.Miktar END), 0) AS 'D5',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) = 6 THEN N.Miktar END), 0) AS 'D6',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) = 7 THEN N.Miktar END), 0) AS 'D7',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) = 8 THEN N.Miktar END), 0) AS 'D8',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) = 9 THEN N.Miktar END), 0) AS 'D9',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) = 10 THEN N.Miktar END), 0) AS 'D10',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) = 11 THEN N.Miktar END), 0) AS 'D11',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) = 12 THEN N.Miktar END), 0) AS 'D12',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) = 13 THEN N.Miktar END), 0) AS 'D13',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 14 AND 20 THEN N.Miktar END), 0) AS 'H1',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 21 AND 27 THEN N.Miktar END), 0) AS 'H2',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 28 AND 34 THEN N.Miktar END), 0) AS 'H3',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 35 AND 41 THEN N.Miktar END), 0) AS 'H4',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 42 AND 48 THEN N.Miktar END), 0) AS 'H5',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 49 AND 55 THEN N.Miktar END), 0) AS 'H6',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 56 AND 62 THEN N.Miktar END), 0) AS 'H7',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 63 AND 69 THEN N.Miktar END), 0) AS 'H8',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 70 AND 76 THEN N.Miktar END), 0) AS 'H9',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 77 AND 83 THEN N.Miktar END), 0) AS 'H10',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 84 AND 90 THEN N.Miktar END), 0) AS 'H11',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 91 AND 97 THEN N.Miktar END), 0) AS 'H12',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 98 AND 104 THEN N.Miktar END), 0) AS 'H13',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 105 AND 111 THEN N.Miktar END), 0) AS 'H14',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 112 AND 118 THEN N.Miktar END), 0) AS 'H15',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 119 AND 125 THEN N.Miktar END), 0) AS 'H16',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 126 AND 132 THEN N.Miktar END), 0) AS 'H17',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 133 AND 139 THEN N.Miktar END), 0) AS 'H18',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 140 AND 146 THEN N.Miktar END), 0) AS 'H19',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 147 AND 153 THEN N.Miktar END), 0) AS 'H20',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 154 AND 160 THEN N.Miktar END), 0) AS 'H21',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 161 AND 167 THEN N.Miktar END), 0) AS 'H22',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 168 AND 174 THEN N.Miktar END), 0) AS 'H23',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 175 AND 181 THEN N.Miktar END), 0) AS 'H24',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 182 AND 188 THEN N.Miktar END), 0) AS 'H25',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 189 AND 195 THEN N.Miktar END), 0) AS 'H26',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 196 AND 202 THEN N.Miktar END), 0) AS 'H27',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 203 AND 209 THEN N.Miktar END), 0) AS 'H28',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 210 AND 216 THEN N.Miktar END), 0) AS 'H29',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 217 AND 223 THEN N.Miktar END), 0) AS 'H30',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 224 AND 230 THEN N.Miktar END), 0) AS 'H31',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 231 AND 237 THEN N.Miktar END), 0) AS 'H32',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 238 AND 244 THEN N.Miktar END), 0) AS 'H33',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 245 AND 251 THEN N.Miktar END), 0) AS 'H34',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 252 AND 258 THEN N.Miktar END), 0) AS 'H35',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 259 AND 265 THEN N.Miktar END), 0) AS 'H36',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 266 AND 272 THEN N.Miktar END), 0) AS 'H37',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 273 AND 279 THEN N.Miktar END), 0) AS 'H38',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 280 AND 286 THEN N.Miktar END), 0) AS 'H39',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 287 AND 293 THEN N.Miktar END), 0) AS 'H40',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 294 AND 300 THEN N.Miktar END), 0) AS 'H41',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 301 AND 307 THEN N.Miktar END), 0) AS 'H42',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 308 AND 314 THEN N.Miktar END), 0) AS 'H43',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 315 AND 321 THEN N.Miktar END), 0) AS 'H44',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 322 AND 328 THEN N.Miktar END), 0) AS 'H45',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 329 AND 335 THEN N.Miktar END), 0) AS 'H46',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 336 AND 342 THEN N.Miktar END), 0) AS 'H47',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 343 AND 349 THEN N.Miktar END), 0) AS 'H48',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 350 AND 356 THEN N.Miktar END), 0) AS 'H49',
           ISNULL(SUM(CASE WHEN DATEDIFF(DAY, @Monday, N.Tarih) BETWEEN 357 AND 363 THEN N.Miktar END), 0) AS 'H50'
    INTO #Board
    FROM #Needs N
    LEFT JOIN STOK00 S0 ON LTRIM(RTRIM(S0.KOD)) = N.KOD
    LEFT JOIN (SELECT MAMULCODE, MAX(EVRAKNO) AS EVRAKNO FROM BOMU01E WHERE AKTIF_PASIF = '*' GROUP BY MAMULCODE) B01E ON LTRIM(RTRIM(B01E.MAMULCODE)) = N.KOD
    LEFT JOIN (SELECT EVRAKNO, MAX(KALIPKODU) AS KALIPKODU FROM BOMU01T WHERE BOMREC_INPUTTYPE = 'I' AND KALIPKODU <> '' GROUP BY EVRAKNO) B01T ON B01T.EVRAKNO = B01E.EVRAKNO
    LEFT JOIN SRVPC0 SR ON SR.KOD = B01T.KALIPKODU
    LEFT JOIN #Last LU ON LU.KOD = N.KOD AND LU.Tur = 'U' AND LU.Sira = 1
    LEFT JOIN IMLT00 IU ON LTRIM(RTRIM(IU.KOD)) = LU.Cari
    LEFT JOIN #Last LS ON LS.KOD = N.KOD AND LS.Tur = 'S' AND LS.Sira = 1
    LEFT JOIN CARI00 CS ON LTRIM(RTRIM(CS.KOD)) = LS.Cari
    LEFT JOIN #Last LA ON LA.KOD = N.KOD AND LA.Tur = 'A' AND LA.Sira = 1
    LEFT JOIN CARI00 CA ON LTRIM(RTRIM(CA.KOD)) = LA.Cari
    GROUP BY N.Seviye, N.ANA, N.KOD;

    SELECT * FROM #Board ORDER BY [Ana Stok Kodu], [Seviye], [Stok Kodu];

    -- 1: sales-order lines
    SELECT O.EVRAKNO AS 'Sipariş No', O.ARTNO AS 'Satır No', O.CARI AS 'Müşteri Cari Hesap Kodu', LTRIM(RTRIM(C.AD)) AS 'Müşteri Cari Hesap Adı',
           O.KOD AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', O.Tarih AS 'Revize Teslim Tarihi', O.Miktar AS 'Bakiye Miktar'
    FROM #Orders O
    LEFT JOIN CARI00 C ON LTRIM(RTRIM(C.KOD)) = O.CARI
    LEFT JOIN STOK00 S0 ON LTRIM(RTRIM(S0.KOD)) = O.KOD
    ORDER BY O.Tarih, O.EVRAKNO;

    -- 2: purchase-order lines of the materials
    SELECT LTRIM(RTRIM(S46.EVRAKNO)) AS 'Sipariş No', LTRIM(RTRIM(S46.CH_KODU)) AS 'Tedarikçi Cari Hesap Kodu', LTRIM(RTRIM(C.AD)) AS 'Tedarikçi Cari Hesap Adı',
           LTRIM(RTRIM(S46.KOD)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', CONVERT(DATE, S46.REV_RTESTARIH) AS 'Revize Teslim Tarihi',
           S46.SF_MIKTAR - S46.SF_NETKAPANANMIK AS 'Bakiye Miktar'
    FROM STOK46T S46
    LEFT JOIN CARI00 C ON C.KOD = S46.CH_KODU
    LEFT JOIN STOK00 S0 ON S0.KOD = S46.KOD
    WHERE S46.ACIKKAPALI <> 'K' AND LTRIM(RTRIM(S46.KOD)) IN (SELECT KOD FROM #Needs)
    ORDER BY S46.REV_RTESTARIH;

    -- 3: work orders of the products
    SELECT LTRIM(RTRIM(M10E.EVRAKNO)) AS 'MPS No', CONVERT(BIT, CASE WHEN M10E.ACIK_KAPALI = 'K' THEN 0 ELSE 1 END) AS 'Açık / Kapalı',
           LTRIM(RTRIM(M10E.MAMULSTOKKODU)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı',
           (SELECT MAX(LTRIM(RTRIM(T.R_OPERASYON))) FROM MMPS10T T WHERE T.EVRAKNO = M10E.EVRAKNO AND T.R_KAYNAKTYPE = 'I') AS 'Operasyon Kodu',
           (SELECT MAX(LTRIM(RTRIM(T.R_KAYNAKKODU))) FROM MMPS10T T WHERE T.EVRAKNO = M10E.EVRAKNO AND T.R_KAYNAKTYPE = 'I') AS 'Tezgah Kodu',
           M10E.SF_TOPLAMMIKTAR AS 'Toplam Miktar', M10E.SF_URETILEN AS 'Üretilen Miktar', M10E.SF_BAKIYEMIKTAR AS 'Bakiye Miktar',
           M10E.REFTARIH1 AS 'Başlangıç Tarihi', M10E.REFTARIH2 AS 'Bitiş Tarihi'
    FROM MMPS10E M10E
    LEFT JOIN STOK00 S0 ON S0.KOD = M10E.MAMULSTOKKODU
    WHERE LTRIM(RTRIM(M10E.MAMULSTOKKODU)) IN (SELECT KOD FROM #Needs WHERE Seviye = 0)
    ORDER BY M10E.EVRAKNO DESC;

    -- 4: raw materials of the products
    SELECT LTRIM(RTRIM(B01E.MAMULCODE)) AS 'Mamul Stok Kodu', LTRIM(RTRIM(B01T.BOMREC_KAYNAKCODE)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı',
           B01T.BOMREC_KAYNAK0 / CASE WHEN B01E.MAMULMIKTAR > 0 THEN B01E.MAMULMIKTAR ELSE 1 END AS 'Birim Miktar', LTRIM(RTRIM(S0.IUNIT)) AS 'Birim',
           (SELECT SUM(S01.SF_MIKTAR) FROM STOK01 S01 WHERE S01.KOD = B01T.BOMREC_KAYNAKCODE) AS 'Stok Miktarı'
    FROM BOMU01E B01E
    JOIN BOMU01T B01T ON B01T.EVRAKNO = B01E.EVRAKNO AND B01T.BOMREC_INPUTTYPE = 'H'
    LEFT JOIN STOK00 S0 ON S0.KOD = B01T.BOMREC_KAYNAKCODE
    WHERE B01E.AKTIF_PASIF = '*' AND LTRIM(RTRIM(B01E.MAMULCODE)) IN (SELECT KOD FROM #Needs WHERE Seviye = 0);

    -- 5: sales transactions
    SELECT T.TARIH AS 'Tarih', LTRIM(RTRIM(T.EVRAKNO)) AS 'Fatura No', LTRIM(RTRIM(T.EIRSALIYENO)) AS 'E-Fatura No',
           LTRIM(RTRIM(T.CARIHESAPKODU)) AS 'Müşteri Cari Hesap Kodu', LTRIM(RTRIM(C.AD)) AS 'Müşteri Cari Hesap Adı',
           (SELECT MAX(LTRIM(RTRIM(B.EVRAKNO))) FROM BOMU01E B WHERE B.MAMULCODE = T.KOD AND B.AKTIF_PASIF = '*') AS 'Ürün Ağacı No',
           LTRIM(RTRIM(T.KOD)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', T.SF_MIKTAR AS 'Miktar'
    FROM STOK63T T
    LEFT JOIN CARI00 C ON C.KOD = T.CARIHESAPKODU
    LEFT JOIN STOK00 S0 ON S0.KOD = T.KOD
    WHERE LTRIM(RTRIM(T.KOD)) IN (SELECT KOD FROM #Needs)
    ORDER BY T.TARIH DESC;

    -- 6: purchase transactions
    SELECT T.TARIH AS 'Tarih', LTRIM(RTRIM(T.EVRAKNO)) AS 'Fatura No',
           LTRIM(RTRIM(T.CARIHESAPKODU)) AS 'Tedarikçi Cari Hesap Kodu', LTRIM(RTRIM(C.AD)) AS 'Tedarikçi Cari Hesap Adı',
           (SELECT MAX(LTRIM(RTRIM(B.EVRAKNO))) FROM BOMU01E B WHERE B.MAMULCODE = T.KOD AND B.AKTIF_PASIF = '*') AS 'Ürün Ağacı No',
           LTRIM(RTRIM(T.KOD)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', T.SF_MIKTAR AS 'Miktar'
    FROM STOK68T T
    LEFT JOIN CARI00 C ON C.KOD = T.CARIHESAPKODU
    LEFT JOIN STOK00 S0 ON S0.KOD = T.KOD
    WHERE LTRIM(RTRIM(T.KOD)) IN (SELECT KOD FROM #Needs)
    ORDER BY T.TARIH DESC;

    -- 7: purchase needs: each material once, with its last supplier
    SELECT CAST(0 AS BIT) AS '...', B.[Stok Kodu], MAX(B.[Stok Adı]) AS 'Stok Adı', MAX(B.[Birim]) AS 'Birim',
           MAX(B.[Son Alış Cari Hesap Kodu]) AS 'Tedarikçi Cari Hesap Kodu',
           MAX(B.[Son Alış Tarihi]) AS 'Son Alış Tarihi', MAX(B.[Son Alış Belge No]) AS 'Son Alış Belge No', MAX(B.[Son Alış Cari Hesap Kodu]) AS 'Son Alış Cari Hesap Kodu',
           MAX(B.[Son Alış Cari Hesap Adı]) AS 'Son Alış Cari Hesap Adı', MAX(B.[Son Alış Miktarı]) AS 'Son Alış Miktarı',
           SUM(B.[Toplam İhtiyaç Miktarı]) AS 'Toplam İhtiyaç Miktarı', SUM(B.[Geçmiş Bakiye]) AS 'Geçmiş Bakiye',
           SUM(B.[D0]) AS 'D0', SUM(B.[D1]) AS 'D1', SUM(B.[D2]) AS 'D2', SUM(B.[D3]) AS 'D3', SUM(B.[D4]) AS 'D4', SUM(B.[D5]) AS 'D5', SUM(B.[D6]) AS 'D6', SUM(B.[D7]) AS 'D7', SUM(B.[D8]) AS 'D8', SUM(B.[D9]) AS 'D9', SUM(B.[D10]) AS 'D10', SUM(B.[D11]) AS 'D11', SUM(B.[D12]) AS 'D12', SUM(B.[D13]) AS 'D13',
           SUM(B.[H1]) AS 'H1', SUM(B.[H2]) AS 'H2', SUM(B.[H3]) AS 'H3', SUM(B.[H4]) AS 'H4', SUM(B.[H5]) AS 'H5', SUM(B.[H6]) AS 'H6', SUM(B.[H7]) AS 'H7', SUM(B.[H8]) AS 'H8', SUM(B.[H9]) AS 'H9', SUM(B.[H10]) AS 'H10', SUM(B.[H11]) AS 'H11', SUM(B.[H12]) AS 'H12', SUM(B.[H13]) AS 'H13', SUM(B.[H14]) AS 'H14', SUM(B.[H15]) AS 'H15', SUM(B.[H16]) AS 'H16', SUM(B.[H17]) AS 'H17', SUM(B.[H18]) AS 'H18', SUM(B.[H19]) AS 'H19', SUM(B.[H20]) AS 'H20', SUM(B.[H21]) AS 'H21', SUM(B.[H22]) AS 'H22', SUM(B.[H23]) AS 'H23', SUM(B.[H24]) AS 'H24', SUM(B.[H25]) AS 'H25', SUM(B.[H26]) AS 'H26', SUM(B.[H27]) AS 'H27', SUM(B.[H28]) AS 'H28', SUM(B.[H29]) AS 'H29', SUM(B.[H30]) AS 'H30', SUM(B.[H31]) AS 'H31', SUM(B.[H32]) AS 'H32', SUM(B.[H33]) AS 'H33', SUM(B.[H34]) AS 'H34', SUM(B.[H35]) AS 'H35', SUM(B.[H36]) AS 'H36', SUM(B.[H37]) AS 'H37', SUM(B.[H38]) AS 'H38', SUM(B.[H39]) AS 'H39', SUM(B.[H40]) AS 'H40', SUM(B.[H41]) AS 'H41', SUM(B.[H42]) AS 'H42', SUM(B.[H43]) AS 'H43', SUM(B.[H44]) AS 'H44', SUM(B.[H45]) AS 'H45', SUM(B.[H46]) AS 'H46', SUM(B.[H47]) AS 'H47', SUM(B.[H48]) AS 'H48', SUM(B.[H49]) AS 'H49', SUM(B.[H50]) AS 'H50'
    FROM #Board B
    WHERE B.[Seviye] = 1
    GROUP BY B.[Stok Kodu]
    ORDER BY B.[Stok Kodu];
END
GO

-- Where a stock is used, up through the product trees: level 1 the products whose active tree
-- takes it, level 2 the products that take those, and so on (five levels at most).
IF OBJECT_ID('MC_Planning_DIZAYN_UsingWhereMultiLevel') IS NOT NULL DROP PROCEDURE MC_Planning_DIZAYN_UsingWhereMultiLevel;
GO
CREATE PROCEDURE MC_Planning_DIZAYN_UsingWhereMultiLevel
    @Stock NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON;
    CREATE TABLE #Used (Seviye INT, KOD NVARCHAR(25), KULLANILAN NVARCHAR(25), AGAC NVARCHAR(25), MIKTAR FLOAT);
    DECLARE @Level INT;
    SET @Level = 1;
    INSERT INTO #Used
    SELECT 1, LTRIM(RTRIM(B01E.MAMULCODE)), LTRIM(RTRIM(B01T.BOMREC_KAYNAKCODE)), LTRIM(RTRIM(B01E.EVRAKNO)), B01T.BOMREC_KAYNAK0
    FROM BOMU01T B01T
    JOIN BOMU01E B01E ON B01E.EVRAKNO = B01T.EVRAKNO AND B01E.AKTIF_PASIF = '*'
    WHERE B01T.BOMREC_INPUTTYPE = 'H' AND LTRIM(RTRIM(B01T.BOMREC_KAYNAKCODE)) = LTRIM(RTRIM(@Stock));
    WHILE @Level < 5 AND EXISTS (SELECT 1 FROM #Used WHERE Seviye = @Level)
    BEGIN
        INSERT INTO #Used
        SELECT @Level + 1, LTRIM(RTRIM(B01E.MAMULCODE)), LTRIM(RTRIM(B01T.BOMREC_KAYNAKCODE)), LTRIM(RTRIM(B01E.EVRAKNO)), B01T.BOMREC_KAYNAK0
        FROM BOMU01T B01T
        JOIN BOMU01E B01E ON B01E.EVRAKNO = B01T.EVRAKNO AND B01E.AKTIF_PASIF = '*'
        WHERE B01T.BOMREC_INPUTTYPE = 'H' AND LTRIM(RTRIM(B01T.BOMREC_KAYNAKCODE)) IN (SELECT KOD FROM #Used WHERE Seviye = @Level);
        SET @Level = @Level + 1;
    END
    SELECT U.Seviye AS 'Seviye', U.KOD AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', U.KULLANILAN AS 'Kulanılan Stok Kodu',
           LTRIM(RTRIM(S1.AD)) AS 'Kullanılan Stok Adı', U.AGAC AS 'Ürün Ağacı No', U.MIKTAR AS 'Kullanım Miktarı'
    FROM #Used U
    LEFT JOIN STOK00 S0 ON LTRIM(RTRIM(S0.KOD)) = U.KOD
    LEFT JOIN STOK00 S1 ON LTRIM(RTRIM(S1.KOD)) = U.KULLANILAN
    ORDER BY U.Seviye, U.KOD;
END
GO

-- The product cockpit: 0 the stock card with its active product tree and mould, 1 the product
-- tree (operations on workstations, raw materials). The card's attributes are kept as elsewhere
-- on the board: sector GK_2, material GK_3, shore GK_4, customer stock code and customer from
-- STOK0GT, witness-sample location DEFAULT_LOCATION1 and date REFTEXT01, weight approval
-- B_B_TECH_1 = 1, warranty days B_B_TECH_2, eye count B_B_TECH_3.
IF OBJECT_ID('MC_Project_DIZAYN_ProductManagement') IS NOT NULL DROP PROCEDURE MC_Project_DIZAYN_ProductManagement;
GO
CREATE PROCEDURE MC_Project_DIZAYN_ProductManagement
    @Stock NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Tree NVARCHAR(25), @Mould NVARCHAR(25), @Customer NVARCHAR(25);
    SELECT @Tree = MAX(LTRIM(RTRIM(EVRAKNO))) FROM BOMU01E WHERE LTRIM(RTRIM(MAMULCODE)) = LTRIM(RTRIM(@Stock)) AND AKTIF_PASIF = '*';
    IF @Tree IS NULL SELECT @Tree = MAX(LTRIM(RTRIM(EVRAKNO))) FROM BOMU01E WHERE LTRIM(RTRIM(MAMULCODE)) = LTRIM(RTRIM(@Stock));
    SELECT @Mould = MAX(LTRIM(RTRIM(KALIPKODU))) FROM BOMU01T WHERE LTRIM(RTRIM(EVRAKNO)) = @Tree AND KALIPKODU <> '';
    -- The customer's stock code, code and name come from one customer's STOK0GT rows.
    SELECT @Customer = MIN(LTRIM(RTRIM(KOD))) FROM STOK0GT WHERE LTRIM(RTRIM(STOKCODE)) = LTRIM(RTRIM(@Stock));

    SELECT LTRIM(RTRIM(S0.KOD)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', LTRIM(RTRIM(S0.IUNIT)) AS 'Birim',
           (SELECT MAX(LTRIM(RTRIM(G.MSTOKCODE))) FROM STOK0GT G WHERE G.STOKCODE = S0.KOD AND LTRIM(RTRIM(G.KOD)) = @Customer) AS 'Müşteri / Tedarikçi Stok Kodu',
           @Customer AS 'Müşteri Cari Hesap Kodu',
           (SELECT MAX(LTRIM(RTRIM(C.AD))) FROM STOK0GT G JOIN CARI00 C ON C.KOD = G.KOD WHERE G.STOKCODE = S0.KOD AND LTRIM(RTRIM(G.KOD)) = @Customer) AS 'Müşteri Cari Hesap Adı',
           @Tree AS 'Ürün Ağacı No',
           (SELECT MAX(LTRIM(RTRIM(GK_1))) FROM BOMU01E WHERE LTRIM(RTRIM(EVRAKNO)) = @Tree) AS 'Ürün Ağacı Grup Kodu',
           CAST(CASE WHEN EXISTS (SELECT 1 FROM BOMU01E WHERE LTRIM(RTRIM(EVRAKNO)) = @Tree AND AKTIF_PASIF = '*') THEN 1 ELSE 0 END AS BIT) AS 'Ürün Ağacı Aktif / Pasif',
           CAST(CASE WHEN S0.AP10 = 1 THEN 1 ELSE 0 END AS BIT) AS 'Stok Kartı Aktif / Pasif',
           CASE WHEN ISDATE(S0.REFTEXT01) = 1 THEN CONVERT(DATE, S0.REFTEXT01) END AS 'Şahit Numune Tarihi',
           LTRIM(RTRIM(S0.DEFAULT_LOCATION1)) AS 'Şahit Numune Lokasyonu',
           LTRIM(RTRIM(S0.GK_2)) AS 'Sektör', LTRIM(RTRIM(S0.GK_3)) AS 'Malzeme Cinsi', LTRIM(RTRIM(S0.GK_4)) AS 'Shore',
           (SELECT SUM(R.BOMREC_KAYNAK0) * 1000 FROM _RECETE R WHERE R.BOMREC_CODE = S0.KOD AND R.BOMREC_INPUTTYPE = 'H') AS 'Brüt Ağırlık',
           S0.B_AGIRLIK AS 'Net Ağırlık',
           NULLIF(S0.B_B_TECH_3, 0) AS 'Göz Sayısı',
           NULLIF(S0.B_B_TECH_2, 0) AS 'Garanti Süresi (Gün)',
           CAST(CASE WHEN S0.B_B_TECH_1 = 1 THEN 1 ELSE 0 END AS BIT) AS 'Gramaj Onaylı mı?',
           (SELECT MAX(LTRIM(RTRIM(Q.EVRAKNO))) FROM QVAL10E Q WHERE Q.MATERIALCODE = S0.KOD) AS 'Ürün Karakteristik Föy No',
           CAST(NULL AS NVARCHAR(25)) AS 'Seri / Ön Seri / Prototip',
           '' AS 'Stok Kartı Grup Kodu 6', '' AS 'Stok Kartı Grup Kodu 7', '' AS 'Stok Kartı Grup Kodu 8',
           @Mould AS 'Kalıp Kodu',
           LTRIM(RTRIM(SR.LOCATION1)) AS 'Kalıp Lokasyonu', LTRIM(RTRIM(SR.GK_4)) AS 'Kalıp Sınıfı', LTRIM(RTRIM(SR.LOCATION2)) AS 'Kalıp Kime Ait',
           NULLIF(SR.OB_FREKANSI, 0) AS 'Çalışan Kalıp Göz Sayısı', LTRIM(RTRIM(SR.LOCATION3)) AS 'Kalıp Kaç Parçalı',
           LTRIM(RTRIM(SR.LOCATION4)) AS 'Kalıp Maçalı / Maçasız', '' AS 'Kalıp Saclı / Sacsız', '' AS 'Kalıp Sıcak / Soğuk'
    FROM STOK00 S0
    LEFT JOIN SRVPC0 SR ON LTRIM(RTRIM(SR.KOD)) = @Mould
    WHERE LTRIM(RTRIM(S0.KOD)) = LTRIM(RTRIM(@Stock));

    SELECT B01T.SRNUM AS 'RowNumber', LTRIM(RTRIM(B01T.EVRAKNO)) AS 'Ürün Ağacı No', LTRIM(RTRIM(B01T.BOMREC_SIRANO)) AS 'Sıra No',
           LTRIM(RTRIM(B01T.BOMREC_OPERASYON)) AS 'Operasyon Kodu', LTRIM(RTRIM(I01.AD)) AS 'Operasyon Adı',
           CASE WHEN B01T.BOMREC_INPUTTYPE = 'I' THEN 'Operasyon' ELSE 'Hammadde' END AS 'Kaynak Türü',
           LTRIM(RTRIM(B01T.BOMREC_KAYNAKCODE)) AS 'Kaynak Kodu',
           COALESCE(LTRIM(RTRIM(I00.AD)), LTRIM(RTRIM(S1.AD))) AS 'Kaynak Adı',
           B01T.BOMREC_KAYNAK0 AS 'Kullanım Miktarı', LTRIM(RTRIM(B01T.BOMREC_KAYNAK0_BU)) AS 'Birim',
           LTRIM(RTRIM(B01T.KALIPKODU)) AS 'Kalıp Kodu'
    FROM BOMU01T B01T
    LEFT JOIN IMLT00 I00 ON B01T.BOMREC_INPUTTYPE = 'I' AND I00.KOD = B01T.BOMREC_KAYNAKCODE
    LEFT JOIN IMLT01 I01 ON I01.KOD = B01T.BOMREC_OPERASYON
    LEFT JOIN STOK00 S1 ON B01T.BOMREC_INPUTTYPE <> 'I' AND S1.KOD = B01T.BOMREC_KAYNAKCODE
    WHERE LTRIM(RTRIM(B01T.EVRAKNO)) = @Tree
    ORDER BY B01T.SRNUM;
END
GO

-- One machine the stock must not run on (the caller has deleted the stock's rows first).
IF OBJECT_ID('MC_Project_ProductManagement_NotWorkingClients_Save') IS NOT NULL DROP PROCEDURE MC_Project_ProductManagement_NotWorkingClients_Save;
GO
CREATE PROCEDURE MC_Project_ProductManagement_NotWorkingClients_Save
    @RowNumber INT,
    @Stock NVARCHAR(50),
    @Client NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO _UA_CALISMAYAN_TEZGAHLAR (KOD, SATIRNO, TEZGAHKOD) VALUES (@Stock, ISNULL(@RowNumber, 0), ISNULL(@Client, ''));
END
GO

-- Final-control records (QVAL02E) of the stock range between the dates (W_TARIH), with the
-- work order they were taken on and its customer.
IF OBJECT_ID('MC_Quality_DIZAYN_FinalControl') IS NOT NULL DROP PROCEDURE MC_Quality_DIZAYN_FinalControl;
GO
CREATE PROCEDURE MC_Quality_DIZAYN_FinalControl
    @Current1 NVARCHAR(50),
    @Current2 NVARCHAR(50),
    @Stock1 NVARCHAR(50),
    @Stock2 NVARCHAR(50),
    @Date1 NVARCHAR(20),
    @Date2 NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    IF @Current2 = '' SET @Current2 = 'ZZZ';
    IF @Stock2 = '' SET @Stock2 = 'ZZZ';
    SELECT LTRIM(RTRIM(Q.EVRAKNO)) AS 'Final Kontrol No', Q.W_TARIH AS 'Tarih', LTRIM(RTRIM(Q.KOD)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı',
           LTRIM(RTRIM(Q.W_EVRAKNO_KOD)) AS 'MPS No', LTRIM(RTRIM(Q.SERINO)) AS 'Seri No', LTRIM(RTRIM(Q.CONTAINER_1)) AS 'Kasa No',
           LTRIM(RTRIM(Q.PERS00_KONTROL)) AS 'Kontrol Eden', LTRIM(RTRIM(P.AD)) AS 'Kontrol Eden Adı'
    FROM QVAL02E Q
    LEFT JOIN STOK00 S0 ON S0.KOD = Q.KOD
    LEFT JOIN PERS00 P ON P.KOD = Q.PERS00_KONTROL
    WHERE Q.KOD BETWEEN @Stock1 AND @Stock2
      AND REPLACE(Q.W_TARIH, '/', '-') BETWEEN @Date1 AND @Date2
    ORDER BY Q.W_TARIH DESC, Q.EVRAKNO DESC;
END
GO

-- The load of the workstations: work orders of the ranges with their planned, produced and
-- remaining quantities, and the hours the remainder takes at the tree's cycle time (BOMREC_KAYNAK0
-- hours a piece on the operation's workstation). Status 'Açık' / 'Kapalı' keeps those orders.
IF OBJECT_ID('MC_Planning_DIZAYN_ProductionFullness') IS NOT NULL DROP PROCEDURE MC_Planning_DIZAYN_ProductionFullness;
GO
CREATE PROCEDURE MC_Planning_DIZAYN_ProductionFullness
    @Current1 NVARCHAR(50), @Current2 NVARCHAR(50),
    @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50),
    @Client1 NVARCHAR(50), @Client2 NVARCHAR(50),
    @Operation1 NVARCHAR(50), @Operation2 NVARCHAR(50),
    @Workorder1 NVARCHAR(50), @Workorder2 NVARCHAR(50),
    @Status NVARCHAR(20), @Employee NVARCHAR(50),
    @Date1 NVARCHAR(20), @Date2 NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    IF @Stock2 = '' SET @Stock2 = 'ZZZ';
    IF @Client2 = '' SET @Client2 = 'ZZZ';
    IF @Operation2 = '' SET @Operation2 = 'ZZZ';
    IF @Workorder2 = '' SET @Workorder2 = 'ZZZ';
    IF @Date2 = '' SET @Date2 = '9999-12-31';
    SELECT LTRIM(RTRIM(T.R_KAYNAKKODU)) AS 'Tezgah Kodu', LTRIM(RTRIM(I00.AD)) AS 'Tezgah Adı',
           LTRIM(RTRIM(E.EVRAKNO)) AS 'MPS No', CASE WHEN E.ACIK_KAPALI = 'K' THEN 'Kapalı' ELSE 'Açık' END AS 'Durum',
           LTRIM(RTRIM(E.MAMULSTOKKODU)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', LTRIM(RTRIM(T.R_OPERASYON)) AS 'Operasyon Kodu',
           E.REFTARIH1 AS 'Başlangıç Tarihi', E.REFTARIH2 AS 'Bitiş Tarihi',
           E.SF_TOPLAMMIKTAR AS 'Planlanan Miktar', E.SF_URETILEN AS 'Üretilen Miktar', E.SF_BAKIYEMIKTAR AS 'Kalan Miktar',
           CASE WHEN E.SF_TOPLAMMIKTAR > 0 THEN ROUND(E.SF_URETILEN * 100 / E.SF_TOPLAMMIKTAR, 2) END AS 'Gerçekleşme (%)',
           ROUND(E.SF_BAKIYEMIKTAR * ISNULL(T.R_MIKTAR0, 0), 2) AS 'Kalan Süre (Saat)'
    FROM MMPS10E E
    JOIN MMPS10T T ON T.EVRAKNO = E.EVRAKNO AND T.R_KAYNAKTYPE = 'I'
    LEFT JOIN IMLT00 I00 ON I00.KOD = T.R_KAYNAKKODU
    LEFT JOIN STOK00 S0 ON S0.KOD = E.MAMULSTOKKODU
    WHERE E.MAMULSTOKKODU BETWEEN @Stock1 AND @Stock2
      AND T.R_KAYNAKKODU BETWEEN @Client1 AND @Client2
      AND T.R_OPERASYON BETWEEN @Operation1 AND @Operation2
      AND E.EVRAKNO BETWEEN @Workorder1 AND @Workorder2
      AND REPLACE(E.REFTARIH1, '/', '-') BETWEEN @Date1 AND @Date2
      AND (@Status = '' OR (@Status = 'Açık' AND E.ACIK_KAPALI <> 'K') OR (@Status = 'Kapalı' AND E.ACIK_KAPALI = 'K'))
    ORDER BY T.R_KAYNAKKODU, E.REFTARIH1, E.EVRAKNO;
END
GO

-- The live state of the workstations that the product cockpit colours its button by is
-- MC_Production_IXRARIA_LiveClientStatus (33_production.sql), the live board's procedure.

-- The sales-order lines the work-order editor lists are MC_Sales_IXRARIA_SalesOrders (42_orders.sql).

-- The sales lines the work-order editor lists are MC_Sales_IXRARIA_SalesTransactions (30_sales.sql).
