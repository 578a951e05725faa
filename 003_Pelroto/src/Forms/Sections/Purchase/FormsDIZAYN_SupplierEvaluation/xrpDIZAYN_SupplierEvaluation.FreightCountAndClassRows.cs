/*
 * Positions, borders and number-formats the return, freight-count and performance grid cells of
 * this report.
 */
namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_SupplierEvaluation
{
    public partial class xrpDIZAYN_SupplierEvaluation : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart4()
        {
            //
            // xrlInfoLineReturnMonth11
            //
            this.xrlInfoLineReturnMonth11.StylePriority.UseTextAlignment = false;
            this.xrlInfoLineReturnMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoLineReturnMonth11.TextFormatString = "{0:n0}";
            //
            // xrlInfoLineReturnMonth10
            //
            this.xrlInfoLineReturnMonth10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoLineReturnMonth10.Dpi = 254F;
            this.xrlInfoLineReturnMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1965.854F, 1040.678F);
            this.xrlInfoLineReturnMonth10.Name = "xrlInfoLineReturnMonth10";
            this.xrlInfoLineReturnMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoLineReturnMonth10.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoLineReturnMonth10.StylePriority.UseBorders = false;
            this.xrlInfoLineReturnMonth10.StylePriority.UseTextAlignment = false;
            this.xrlInfoLineReturnMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoLineReturnMonth10.TextFormatString = "{0:n0}";
            //
            // xrlInfoLineReturnMonth9
            //
            this.xrlInfoLineReturnMonth9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoLineReturnMonth9.Dpi = 254F;
            this.xrlInfoLineReturnMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1793.875F, 1040.678F);
            this.xrlInfoLineReturnMonth9.Name = "xrlInfoLineReturnMonth9";
            this.xrlInfoLineReturnMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoLineReturnMonth9.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoLineReturnMonth9.StylePriority.UseBorders = false;
            this.xrlInfoLineReturnMonth9.StylePriority.UseTextAlignment = false;
            this.xrlInfoLineReturnMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoLineReturnMonth9.TextFormatString = "{0:n0}";
            //
            // xrlInfoLineReturnMonth8
            //
            this.xrlInfoLineReturnMonth8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoLineReturnMonth8.Dpi = 254F;
            this.xrlInfoLineReturnMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1621.896F, 1040.678F);
            this.xrlInfoLineReturnMonth8.Name = "xrlInfoLineReturnMonth8";
            this.xrlInfoLineReturnMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoLineReturnMonth8.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoLineReturnMonth8.StylePriority.UseBorders = false;
            this.xrlInfoLineReturnMonth8.StylePriority.UseTextAlignment = false;
            this.xrlInfoLineReturnMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoLineReturnMonth8.TextFormatString = "{0:n0}";
            //
            // xrLabel265
            //
            this.xrLabel265.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel265.Dpi = 254F;
            this.xrLabel265.LocationFloat = new DevExpress.Utils.PointFloat(0.0007124508F, 1085.678F);
            this.xrLabel265.Name = "xrLabel265";
            this.xrLabel265.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel265.SizeF = new System.Drawing.SizeF(418.0417F, 45F);
            this.xrLabel265.StylePriority.UseBorders = false;
            this.xrLabel265.StylePriority.UseTextAlignment = false;
            this.xrLabel265.Text = "Navlun Sayısı (Hedef : 0)";
            this.xrLabel265.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrlInfoFreightCountMonth1
            //
            this.xrlInfoFreightCountMonth1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoFreightCountMonth1.Dpi = 254F;
            this.xrlInfoFreightCountMonth1.LocationFloat = new DevExpress.Utils.PointFloat(418.0425F, 1085.678F);
            this.xrlInfoFreightCountMonth1.Name = "xrlInfoFreightCountMonth1";
            this.xrlInfoFreightCountMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoFreightCountMonth1.SizeF = new System.Drawing.SizeF(171.9791F, 44.99988F);
            this.xrlInfoFreightCountMonth1.StylePriority.UseBorders = false;
            this.xrlInfoFreightCountMonth1.StylePriority.UseTextAlignment = false;
            this.xrlInfoFreightCountMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoFreightCountMonth1.TextFormatString = "{0:n0}";
            //
            // xrlInfoFreightCountMonth2
            //
            this.xrlInfoFreightCountMonth2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoFreightCountMonth2.Dpi = 254F;
            this.xrlInfoFreightCountMonth2.LocationFloat = new DevExpress.Utils.PointFloat(590.0215F, 1085.678F);
            this.xrlInfoFreightCountMonth2.Name = "xrlInfoFreightCountMonth2";
            this.xrlInfoFreightCountMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoFreightCountMonth2.SizeF = new System.Drawing.SizeF(171.9792F, 44.99988F);
            this.xrlInfoFreightCountMonth2.StylePriority.UseBorders = false;
            this.xrlInfoFreightCountMonth2.StylePriority.UseTextAlignment = false;
            this.xrlInfoFreightCountMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoFreightCountMonth2.TextFormatString = "{0:n0}";
            //
            // xrlInfoFreightCountMonth3
            //
            this.xrlInfoFreightCountMonth3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoFreightCountMonth3.Dpi = 254F;
            this.xrlInfoFreightCountMonth3.LocationFloat = new DevExpress.Utils.PointFloat(762.0007F, 1085.678F);
            this.xrlInfoFreightCountMonth3.Name = "xrlInfoFreightCountMonth3";
            this.xrlInfoFreightCountMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoFreightCountMonth3.SizeF = new System.Drawing.SizeF(171.9792F, 44.99988F);
            this.xrlInfoFreightCountMonth3.StylePriority.UseBorders = false;
            this.xrlInfoFreightCountMonth3.StylePriority.UseTextAlignment = false;
            this.xrlInfoFreightCountMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoFreightCountMonth3.TextFormatString = "{0:n0}";
            //
            // xrlInfoFreightCountMonth4
            //
            this.xrlInfoFreightCountMonth4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoFreightCountMonth4.Dpi = 254F;
            this.xrlInfoFreightCountMonth4.LocationFloat = new DevExpress.Utils.PointFloat(933.98F, 1085.678F);
            this.xrlInfoFreightCountMonth4.Name = "xrlInfoFreightCountMonth4";
            this.xrlInfoFreightCountMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoFreightCountMonth4.SizeF = new System.Drawing.SizeF(171.9792F, 44.99988F);
            this.xrlInfoFreightCountMonth4.StylePriority.UseBorders = false;
            this.xrlInfoFreightCountMonth4.StylePriority.UseTextAlignment = false;
            this.xrlInfoFreightCountMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoFreightCountMonth4.TextFormatString = "{0:n0}";
            //
            // xrlInfoFreightCountMonth5
            //
            this.xrlInfoFreightCountMonth5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoFreightCountMonth5.Dpi = 254F;
            this.xrlInfoFreightCountMonth5.LocationFloat = new DevExpress.Utils.PointFloat(1105.959F, 1085.678F);
            this.xrlInfoFreightCountMonth5.Name = "xrlInfoFreightCountMonth5";
            this.xrlInfoFreightCountMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoFreightCountMonth5.SizeF = new System.Drawing.SizeF(171.9793F, 44.99988F);
            this.xrlInfoFreightCountMonth5.StylePriority.UseBorders = false;
            this.xrlInfoFreightCountMonth5.StylePriority.UseTextAlignment = false;
            this.xrlInfoFreightCountMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoFreightCountMonth5.TextFormatString = "{0:n0}";
            //
            // xrlInfoFreightCountMonth6
            //
            this.xrlInfoFreightCountMonth6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoFreightCountMonth6.Dpi = 254F;
            this.xrlInfoFreightCountMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1277.939F, 1085.678F);
            this.xrlInfoFreightCountMonth6.Name = "xrlInfoFreightCountMonth6";
            this.xrlInfoFreightCountMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoFreightCountMonth6.SizeF = new System.Drawing.SizeF(171.9791F, 44.99988F);
            this.xrlInfoFreightCountMonth6.StylePriority.UseBorders = false;
            this.xrlInfoFreightCountMonth6.StylePriority.UseTextAlignment = false;
            this.xrlInfoFreightCountMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoFreightCountMonth6.TextFormatString = "{0:n0}";
            //
            // xrlInfoFreightCountMonth7
            //
            this.xrlInfoFreightCountMonth7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoFreightCountMonth7.Dpi = 254F;
            this.xrlInfoFreightCountMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1449.918F, 1085.678F);
            this.xrlInfoFreightCountMonth7.Name = "xrlInfoFreightCountMonth7";
            this.xrlInfoFreightCountMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoFreightCountMonth7.SizeF = new System.Drawing.SizeF(171.9791F, 44.99988F);
            this.xrlInfoFreightCountMonth7.StylePriority.UseBorders = false;
            this.xrlInfoFreightCountMonth7.StylePriority.UseTextAlignment = false;
            this.xrlInfoFreightCountMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoFreightCountMonth7.TextFormatString = "{0:n0}";
            //
            // xrlInfoFreightCountMonthTotal
            //
            this.xrlInfoFreightCountMonthTotal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoFreightCountMonthTotal.Dpi = 254F;
            this.xrlInfoFreightCountMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(2481.794F, 1085.678F);
            this.xrlInfoFreightCountMonthTotal.Name = "xrlInfoFreightCountMonthTotal";
            this.xrlInfoFreightCountMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoFreightCountMonthTotal.SizeF = new System.Drawing.SizeF(171.9792F, 44.99988F);
            this.xrlInfoFreightCountMonthTotal.StylePriority.UseBorders = false;
            this.xrlInfoFreightCountMonthTotal.StylePriority.UseTextAlignment = false;
            this.xrlInfoFreightCountMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoFreightCountMonthTotal.TextFormatString = "{0:n0}";
            //
            // xrlInfoFreightCountMonth12
            //
            this.xrlInfoFreightCountMonth12.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoFreightCountMonth12.Dpi = 254F;
            this.xrlInfoFreightCountMonth12.LocationFloat = new DevExpress.Utils.PointFloat(2309.814F, 1085.678F);
            this.xrlInfoFreightCountMonth12.Name = "xrlInfoFreightCountMonth12";
            this.xrlInfoFreightCountMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoFreightCountMonth12.SizeF = new System.Drawing.SizeF(171.9791F, 44.99988F);
            this.xrlInfoFreightCountMonth12.StylePriority.UseBorders = false;
            this.xrlInfoFreightCountMonth12.StylePriority.UseTextAlignment = false;
            this.xrlInfoFreightCountMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoFreightCountMonth12.TextFormatString = "{0:n0}";
            //
            // xrlInfoFreightCountMonth11
            //
            this.xrlInfoFreightCountMonth11.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoFreightCountMonth11.Dpi = 254F;
            this.xrlInfoFreightCountMonth11.LocationFloat = new DevExpress.Utils.PointFloat(2137.835F, 1085.678F);
            this.xrlInfoFreightCountMonth11.Name = "xrlInfoFreightCountMonth11";
            this.xrlInfoFreightCountMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoFreightCountMonth11.SizeF = new System.Drawing.SizeF(171.9791F, 44.99988F);
            this.xrlInfoFreightCountMonth11.StylePriority.UseBorders = false;
            this.xrlInfoFreightCountMonth11.StylePriority.UseTextAlignment = false;
            this.xrlInfoFreightCountMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoFreightCountMonth11.TextFormatString = "{0:n0}";
            //
            // xrlInfoFreightCountMonth10
            //
            this.xrlInfoFreightCountMonth10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoFreightCountMonth10.Dpi = 254F;
            this.xrlInfoFreightCountMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1965.856F, 1085.678F);
            this.xrlInfoFreightCountMonth10.Name = "xrlInfoFreightCountMonth10";
            this.xrlInfoFreightCountMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoFreightCountMonth10.SizeF = new System.Drawing.SizeF(171.9791F, 44.99988F);
            this.xrlInfoFreightCountMonth10.StylePriority.UseBorders = false;
            this.xrlInfoFreightCountMonth10.StylePriority.UseTextAlignment = false;
            this.xrlInfoFreightCountMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoFreightCountMonth10.TextFormatString = "{0:n0}";
            //
            // xrlInfoFreightCountMonth9
            //
            this.xrlInfoFreightCountMonth9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoFreightCountMonth9.Dpi = 254F;
            this.xrlInfoFreightCountMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1793.876F, 1085.678F);
            this.xrlInfoFreightCountMonth9.Name = "xrlInfoFreightCountMonth9";
            this.xrlInfoFreightCountMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoFreightCountMonth9.SizeF = new System.Drawing.SizeF(171.9791F, 44.99988F);
            this.xrlInfoFreightCountMonth9.StylePriority.UseBorders = false;
            this.xrlInfoFreightCountMonth9.StylePriority.UseTextAlignment = false;
            this.xrlInfoFreightCountMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoFreightCountMonth9.TextFormatString = "{0:n0}";
            //
            // xrlInfoFreightCountMonth8
            //
            this.xrlInfoFreightCountMonth8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoFreightCountMonth8.Dpi = 254F;
            this.xrlInfoFreightCountMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1621.897F, 1085.678F);
            this.xrlInfoFreightCountMonth8.Name = "xrlInfoFreightCountMonth8";
            this.xrlInfoFreightCountMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoFreightCountMonth8.SizeF = new System.Drawing.SizeF(171.9791F, 44.99988F);
            this.xrlInfoFreightCountMonth8.StylePriority.UseBorders = false;
            this.xrlInfoFreightCountMonth8.StylePriority.UseTextAlignment = false;
            this.xrlInfoFreightCountMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoFreightCountMonth8.TextFormatString = "{0:n0}";
            //
            // xrLabel152
            //
            this.xrLabel152.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel152.Dpi = 254F;
            this.xrLabel152.Font = new DevExpress.Drawing.DXFont("Times New Roman", 15.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(162)))});
            this.xrLabel152.LocationFloat = new DevExpress.Utils.PointFloat(0.0007266998F, 677.4393F);
            this.xrLabel152.Name = "xrLabel152";
            this.xrLabel152.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel152.SizeF = new System.Drawing.SizeF(2770F, 93.23914F);
            this.xrLabel152.StylePriority.UseBorders = false;
            this.xrLabel152.StylePriority.UseFont = false;
            this.xrLabel152.StylePriority.UseTextAlignment = false;
            this.xrLabel152.Text = "85-100 : A,\u00A0\u00A0\u00A0 70-84 : B,\u00A0\u00A0\u00A0\u00A0\u00A0 50-69 : C,\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0 0-49 : D\u00A0\u00A0\u00A0";
            this.xrLabel152.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrlPerformanceResult
            //
            this.xrlPerformanceResult.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceResult.Dpi = 254F;
            this.xrlPerformanceResult.Font = new DevExpress.Drawing.DXFont("Times New Roman", 18.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlPerformanceResult.LocationFloat = new DevExpress.Utils.PointFloat(0F, 584.2001F);
            this.xrlPerformanceResult.Name = "xrlPerformanceResult";
            this.xrlPerformanceResult.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceResult.SizeF = new System.Drawing.SizeF(2770F, 93.23914F);
            this.xrlPerformanceResult.StylePriority.UseBorders = false;
            this.xrlPerformanceResult.StylePriority.UseFont = false;
            this.xrlPerformanceResult.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceResult.Text = "Hedef Performans : 100  Hesaplanan Performans : 100   Sınıf : A";
            this.xrlPerformanceResult.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrlPerformanceClassMonth8
            //
            this.xrlPerformanceClassMonth8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceClassMonth8.Dpi = 254F;
            this.xrlPerformanceClassMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1314.979F, 525.7801F);
            this.xrlPerformanceClassMonth8.Name = "xrlPerformanceClassMonth8";
            this.xrlPerformanceClassMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceClassMonth8.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceClassMonth8.StylePriority.UseBorders = false;
            this.xrlPerformanceClassMonth8.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceClassMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceClassMonth8.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceClassMonth9
            //
            this.xrlPerformanceClassMonth9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceClassMonth9.Dpi = 254F;
            this.xrlPerformanceClassMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 525.7801F);
            this.xrlPerformanceClassMonth9.Name = "xrlPerformanceClassMonth9";
            this.xrlPerformanceClassMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceClassMonth9.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceClassMonth9.StylePriority.UseBorders = false;
            this.xrlPerformanceClassMonth9.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceClassMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceClassMonth9.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceClassMonth10
            //
            this.xrlPerformanceClassMonth10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceClassMonth10.Dpi = 254F;
            this.xrlPerformanceClassMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1584.854F, 525.7801F);
            this.xrlPerformanceClassMonth10.Name = "xrlPerformanceClassMonth10";
            this.xrlPerformanceClassMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceClassMonth10.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceClassMonth10.StylePriority.UseBorders = false;
            this.xrlPerformanceClassMonth10.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceClassMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceClassMonth10.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceClassMonth11
            //
            this.xrlPerformanceClassMonth11.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceClassMonth11.Dpi = 254F;
            this.xrlPerformanceClassMonth11.LocationFloat = new DevExpress.Utils.PointFloat(1719.791F, 525.7801F);
            this.xrlPerformanceClassMonth11.Name = "xrlPerformanceClassMonth11";
            this.xrlPerformanceClassMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceClassMonth11.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceClassMonth11.StylePriority.UseBorders = false;
            this.xrlPerformanceClassMonth11.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceClassMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceClassMonth11.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceClassMonth12
            //
            this.xrlPerformanceClassMonth12.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceClassMonth12.Dpi = 254F;
            this.xrlPerformanceClassMonth12.LocationFloat = new DevExpress.Utils.PointFloat(1854.729F, 525.7801F);
            this.xrlPerformanceClassMonth12.Name = "xrlPerformanceClassMonth12";
            this.xrlPerformanceClassMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceClassMonth12.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceClassMonth12.StylePriority.UseBorders = false;
            this.xrlPerformanceClassMonth12.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceClassMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceClassMonth12.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceClassMonthTotal
            //
            this.xrlPerformanceClassMonthTotal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceClassMonthTotal.Dpi = 254F;
            this.xrlPerformanceClassMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(1989.666F, 525.7801F);
            this.xrlPerformanceClassMonthTotal.Name = "xrlPerformanceClassMonthTotal";
            this.xrlPerformanceClassMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceClassMonthTotal.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceClassMonthTotal.StylePriority.UseBorders = false;
            this.xrlPerformanceClassMonthTotal.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceClassMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceClassMonthTotal.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceClassMonth7
            //
            this.xrlPerformanceClassMonth7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceClassMonth7.Dpi = 254F;
            this.xrlPerformanceClassMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1180.042F, 525.7801F);
            this.xrlPerformanceClassMonth7.Name = "xrlPerformanceClassMonth7";
            this.xrlPerformanceClassMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceClassMonth7.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceClassMonth7.StylePriority.UseBorders = false;
            this.xrlPerformanceClassMonth7.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceClassMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceClassMonth7.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceClassMonth6
            //
            this.xrlPerformanceClassMonth6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceClassMonth6.Dpi = 254F;
            this.xrlPerformanceClassMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1045.104F, 525.7801F);
            this.xrlPerformanceClassMonth6.Name = "xrlPerformanceClassMonth6";
            this.xrlPerformanceClassMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceClassMonth6.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceClassMonth6.StylePriority.UseBorders = false;
            this.xrlPerformanceClassMonth6.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceClassMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceClassMonth6.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceClassMonth5
            //
            this.xrlPerformanceClassMonth5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceClassMonth5.Dpi = 254F;
            this.xrlPerformanceClassMonth5.LocationFloat = new DevExpress.Utils.PointFloat(910.1667F, 525.7801F);
            this.xrlPerformanceClassMonth5.Name = "xrlPerformanceClassMonth5";
            this.xrlPerformanceClassMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceClassMonth5.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceClassMonth5.StylePriority.UseBorders = false;
            this.xrlPerformanceClassMonth5.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceClassMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceClassMonth5.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceClassMonth4
            //
            this.xrlPerformanceClassMonth4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceClassMonth4.Dpi = 254F;
            this.xrlPerformanceClassMonth4.LocationFloat = new DevExpress.Utils.PointFloat(775.2292F, 525.7801F);
            this.xrlPerformanceClassMonth4.Name = "xrlPerformanceClassMonth4";
            this.xrlPerformanceClassMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceClassMonth4.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceClassMonth4.StylePriority.UseBorders = false;
            this.xrlPerformanceClassMonth4.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceClassMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceClassMonth4.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceClassMonth3
            //
            this.xrlPerformanceClassMonth3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceClassMonth3.Dpi = 254F;
            this.xrlPerformanceClassMonth3.LocationFloat = new DevExpress.Utils.PointFloat(640.2917F, 525.7801F);
            this.xrlPerformanceClassMonth3.Name = "xrlPerformanceClassMonth3";
            this.xrlPerformanceClassMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceClassMonth3.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceClassMonth3.StylePriority.UseBorders = false;
            this.xrlPerformanceClassMonth3.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceClassMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceClassMonth3.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceClassMonth2
            //
            this.xrlPerformanceClassMonth2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceClassMonth2.Dpi = 254F;
            this.xrlPerformanceClassMonth2.LocationFloat = new DevExpress.Utils.PointFloat(505.3542F, 525.7801F);
            this.xrlPerformanceClassMonth2.Name = "xrlPerformanceClassMonth2";
            this.xrlPerformanceClassMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceClassMonth2.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceClassMonth2.StylePriority.UseBorders = false;
            this.xrlPerformanceClassMonth2.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceClassMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceClassMonth2.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceClassMonth1
            //
            this.xrlPerformanceClassMonth1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceClassMonth1.Dpi = 254F;
            this.xrlPerformanceClassMonth1.LocationFloat = new DevExpress.Utils.PointFloat(370.4167F, 525.7801F);
            this.xrlPerformanceClassMonth1.Name = "xrlPerformanceClassMonth1";
            this.xrlPerformanceClassMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceClassMonth1.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceClassMonth1.StylePriority.UseBorders = false;
            this.xrlPerformanceClassMonth1.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceClassMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceClassMonth1.TextFormatString = "{0:n0}";
            //
            // xrLabel150
            //
            this.xrLabel150.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel150.Dpi = 254F;
            this.xrLabel150.LocationFloat = new DevExpress.Utils.PointFloat(0F, 525.7801F);
            this.xrLabel150.Name = "xrLabel150";
            this.xrLabel150.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel150.SizeF = new System.Drawing.SizeF(370.4167F, 58.41998F);
            this.xrLabel150.StylePriority.UseBorders = false;
            this.xrLabel150.StylePriority.UseTextAlignment = false;
            this.xrLabel150.Text = "Performans Sınıfı";
            this.xrLabel150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrlPerformanceTotalMonth8
            //
            this.xrlPerformanceTotalMonth8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceTotalMonth8.Dpi = 254F;
            this.xrlPerformanceTotalMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1314.979F, 467.36F);
            this.xrlPerformanceTotalMonth8.Name = "xrlPerformanceTotalMonth8";
            this.xrlPerformanceTotalMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceTotalMonth8.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceTotalMonth8.StylePriority.UseBorders = false;
            this.xrlPerformanceTotalMonth8.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceTotalMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceTotalMonth8.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceTotalMonth9
            //
            this.xrlPerformanceTotalMonth9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceTotalMonth9.Dpi = 254F;
            this.xrlPerformanceTotalMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 467.36F);
            this.xrlPerformanceTotalMonth9.Name = "xrlPerformanceTotalMonth9";
            this.xrlPerformanceTotalMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceTotalMonth9.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceTotalMonth9.StylePriority.UseBorders = false;
            this.xrlPerformanceTotalMonth9.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceTotalMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceTotalMonth9.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceTotalMonth10
            //
            this.xrlPerformanceTotalMonth10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceTotalMonth10.Dpi = 254F;
            this.xrlPerformanceTotalMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1584.854F, 467.36F);
            this.xrlPerformanceTotalMonth10.Name = "xrlPerformanceTotalMonth10";
            this.xrlPerformanceTotalMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceTotalMonth10.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceTotalMonth10.StylePriority.UseBorders = false;
            this.xrlPerformanceTotalMonth10.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceTotalMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceTotalMonth10.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceTotalMonth11
            //
            this.xrlPerformanceTotalMonth11.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceTotalMonth11.Dpi = 254F;
            this.xrlPerformanceTotalMonth11.LocationFloat = new DevExpress.Utils.PointFloat(1719.791F, 467.36F);
            this.xrlPerformanceTotalMonth11.Name = "xrlPerformanceTotalMonth11";
            this.xrlPerformanceTotalMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceTotalMonth11.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceTotalMonth11.StylePriority.UseBorders = false;
            this.xrlPerformanceTotalMonth11.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceTotalMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceTotalMonth11.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceTotalMonth12
            //
            this.xrlPerformanceTotalMonth12.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceTotalMonth12.Dpi = 254F;
            this.xrlPerformanceTotalMonth12.LocationFloat = new DevExpress.Utils.PointFloat(1854.729F, 467.36F);
            this.xrlPerformanceTotalMonth12.Name = "xrlPerformanceTotalMonth12";
            this.xrlPerformanceTotalMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceTotalMonth12.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceTotalMonth12.StylePriority.UseBorders = false;
            this.xrlPerformanceTotalMonth12.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceTotalMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceTotalMonth12.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceTotalMonthTotal
            //
            this.xrlPerformanceTotalMonthTotal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceTotalMonthTotal.Dpi = 254F;
            this.xrlPerformanceTotalMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(1989.666F, 467.36F);
            this.xrlPerformanceTotalMonthTotal.Name = "xrlPerformanceTotalMonthTotal";
            this.xrlPerformanceTotalMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceTotalMonthTotal.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceTotalMonthTotal.StylePriority.UseBorders = false;
            this.xrlPerformanceTotalMonthTotal.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceTotalMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceTotalMonthTotal.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceTotalMonth7
            //
            this.xrlPerformanceTotalMonth7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceTotalMonth7.Dpi = 254F;
            this.xrlPerformanceTotalMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1180.042F, 467.36F);
            this.xrlPerformanceTotalMonth7.Name = "xrlPerformanceTotalMonth7";
            this.xrlPerformanceTotalMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceTotalMonth7.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceTotalMonth7.StylePriority.UseBorders = false;
            this.xrlPerformanceTotalMonth7.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceTotalMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceTotalMonth7.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceTotalMonth6
            //
            this.xrlPerformanceTotalMonth6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceTotalMonth6.Dpi = 254F;
            this.xrlPerformanceTotalMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1045.104F, 467.36F);
            this.xrlPerformanceTotalMonth6.Name = "xrlPerformanceTotalMonth6";
            this.xrlPerformanceTotalMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceTotalMonth6.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceTotalMonth6.StylePriority.UseBorders = false;
            this.xrlPerformanceTotalMonth6.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceTotalMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceTotalMonth6.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceTotalMonth5
            //
            this.xrlPerformanceTotalMonth5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceTotalMonth5.Dpi = 254F;
            this.xrlPerformanceTotalMonth5.LocationFloat = new DevExpress.Utils.PointFloat(910.1667F, 467.36F);
            this.xrlPerformanceTotalMonth5.Name = "xrlPerformanceTotalMonth5";
            this.xrlPerformanceTotalMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceTotalMonth5.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceTotalMonth5.StylePriority.UseBorders = false;
            this.xrlPerformanceTotalMonth5.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceTotalMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceTotalMonth5.TextFormatString = "{0:n0}";
            //
            // xrlPerformanceTotalMonth4
            //
            this.xrlPerformanceTotalMonth4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceTotalMonth4.Dpi = 254F;
            this.xrlPerformanceTotalMonth4.LocationFloat = new DevExpress.Utils.PointFloat(775.2292F, 467.36F);
            this.xrlPerformanceTotalMonth4.Name = "xrlPerformanceTotalMonth4";
            this.xrlPerformanceTotalMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceTotalMonth4.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
        }
    }
}
