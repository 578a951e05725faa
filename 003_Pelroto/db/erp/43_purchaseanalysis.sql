-- Purchase: the three-period purchase analysis of DIZAYN_PurchaseAnalysis, run in each ERP database.

-- Purchase receipts (STOK68T) of the stock and supplier ranges in three periods (dates as
-- 'yyyy/MM/dd', '' for an unchecked period), in the ten result sets DIZAYN_PurchaseAnalysis (the
-- IXRARIA half of the screen) and its stock and supplier summaries take by position.
IF OBJECT_ID('MC_Purchase_IXRARIA_PurchaseAnalysis') IS NOT NULL DROP PROCEDURE MC_Purchase_IXRARIA_PurchaseAnalysis;
GO
CREATE PROCEDURE MC_Purchase_IXRARIA_PurchaseAnalysis
    @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50),
    @Current1 NVARCHAR(50), @Current2 NVARCHAR(50),
    @StartDatePeriod0 NVARCHAR(20), @StartDatePeriod1 NVARCHAR(20), @StartDatePeriod2 NVARCHAR(20),
    @EndDatePeriod0 NVARCHAR(20), @EndDatePeriod1 NVARCHAR(20), @EndDatePeriod2 NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    -- The same report as MC_Purchase_GALDATRA_PurchaseAnalysis, on this company's own ERP database.
    EXEC MC_Purchase_GALDATRA_PurchaseAnalysis @Stock1 = @Stock1, @Stock2 = @Stock2, @Current1 = @Current1, @Current2 = @Current2,
        @StartDatePeriod0 = @StartDatePeriod0, @StartDatePeriod1 = @StartDatePeriod1, @StartDatePeriod2 = @StartDatePeriod2,
        @EndDatePeriod0 = @EndDatePeriod0, @EndDatePeriod1 = @EndDatePeriod1, @EndDatePeriod2 = @EndDatePeriod2;
END
GO
