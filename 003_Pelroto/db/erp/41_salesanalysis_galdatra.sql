-- Sales analysis: the three-period sales analysis of GALDATRA_SalesAnalysis, run in each ERP database.

-- The same report as MC_Sales_DIZAYN_SalesAnalysis (40_salesanalysis.sql), on this company's own ERP
-- database (GALDATRA's ERP database has the same tables): the invoice lines of the ranges counted in
-- each period, then the stock x customer and customer x stock totals, the months in TL and EURO,
-- the months of each customer x stock pair in TL, EURO and quantity, and the best customers and
-- stocks, in the order GALDATRA_SalesAnalysis and its customer and stock summaries take them.
IF OBJECT_ID('MC_Sales_GALDATRA_SalesAnalysis') IS NOT NULL DROP PROCEDURE MC_Sales_GALDATRA_SalesAnalysis;
GO
CREATE PROCEDURE MC_Sales_GALDATRA_SalesAnalysis
    @Stock1 NVARCHAR(50), @Stock2 NVARCHAR(50),
    @Current1 NVARCHAR(50), @Current2 NVARCHAR(50),
    @StartDatePeriod0 NVARCHAR(20), @StartDatePeriod1 NVARCHAR(20), @StartDatePeriod2 NVARCHAR(20),
    @EndDatePeriod0 NVARCHAR(20), @EndDatePeriod1 NVARCHAR(20), @EndDatePeriod2 NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    EXEC MC_Sales_DIZAYN_SalesAnalysis @Stock1 = @Stock1, @Stock2 = @Stock2, @Current1 = @Current1, @Current2 = @Current2,
        @StartDatePeriod0 = @StartDatePeriod0, @StartDatePeriod1 = @StartDatePeriod1, @StartDatePeriod2 = @StartDatePeriod2,
        @EndDatePeriod0 = @EndDatePeriod0, @EndDatePeriod1 = @EndDatePeriod1, @EndDatePeriod2 = @EndDatePeriod2;
END
GO
