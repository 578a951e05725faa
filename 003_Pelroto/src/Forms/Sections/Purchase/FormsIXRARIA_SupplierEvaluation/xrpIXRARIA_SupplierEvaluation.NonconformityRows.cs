/*
 * Lays out fixed-position report cells for monthly count rows, each ending in a total column.
 */
namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_SupplierEvaluation
{
    partial class xrpDIZAYN_SupplierEvaluation
    {
        /// <summary>
        /// Every cell uses 254 DPI units, with 45-high rows stacked by offset.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.xrlInfoShipmentCountMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoShipmentCountMonthTotal.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoShipmentCountMonthTotal.StylePriority.UseBorders = false;
            this.xrlInfoShipmentCountMonthTotal.StylePriority.UseTextAlignment = false;
            this.xrlInfoShipmentCountMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoShipmentCountMonthTotal.TextFormatString = "{0:n0}";

            this.xrlInfoShipmentCountMonth12.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoShipmentCountMonth12.Dpi = 254F;
            this.xrlInfoShipmentCountMonth12.LocationFloat = new DevExpress.Utils.PointFloat(2309.813F, 905.6784F);
            this.xrlInfoShipmentCountMonth12.Name = "xrlInfoShipmentCountMonth12";
            this.xrlInfoShipmentCountMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoShipmentCountMonth12.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoShipmentCountMonth12.StylePriority.UseBorders = false;
            this.xrlInfoShipmentCountMonth12.StylePriority.UseTextAlignment = false;
            this.xrlInfoShipmentCountMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoShipmentCountMonth12.TextFormatString = "{0:n0}";

            this.xrlInfoShipmentCountMonth11.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoShipmentCountMonth11.Dpi = 254F;
            this.xrlInfoShipmentCountMonth11.LocationFloat = new DevExpress.Utils.PointFloat(2137.834F, 905.6784F);
            this.xrlInfoShipmentCountMonth11.Name = "xrlInfoShipmentCountMonth11";
            this.xrlInfoShipmentCountMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoShipmentCountMonth11.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoShipmentCountMonth11.StylePriority.UseBorders = false;
            this.xrlInfoShipmentCountMonth11.StylePriority.UseTextAlignment = false;
            this.xrlInfoShipmentCountMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoShipmentCountMonth11.TextFormatString = "{0:n0}";

            this.xrlInfoShipmentCountMonth10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoShipmentCountMonth10.Dpi = 254F;
            this.xrlInfoShipmentCountMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1965.854F, 905.6784F);
            this.xrlInfoShipmentCountMonth10.Name = "xrlInfoShipmentCountMonth10";
            this.xrlInfoShipmentCountMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoShipmentCountMonth10.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoShipmentCountMonth10.StylePriority.UseBorders = false;
            this.xrlInfoShipmentCountMonth10.StylePriority.UseTextAlignment = false;
            this.xrlInfoShipmentCountMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoShipmentCountMonth10.TextFormatString = "{0:n0}";

            this.xrlInfoShipmentCountMonth9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoShipmentCountMonth9.Dpi = 254F;
            this.xrlInfoShipmentCountMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1793.875F, 905.6784F);
            this.xrlInfoShipmentCountMonth9.Name = "xrlInfoShipmentCountMonth9";
            this.xrlInfoShipmentCountMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoShipmentCountMonth9.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoShipmentCountMonth9.StylePriority.UseBorders = false;
            this.xrlInfoShipmentCountMonth9.StylePriority.UseTextAlignment = false;
            this.xrlInfoShipmentCountMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoShipmentCountMonth9.TextFormatString = "{0:n0}";

            this.xrlInfoShipmentCountMonth8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoShipmentCountMonth8.Dpi = 254F;
            this.xrlInfoShipmentCountMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1621.896F, 905.6784F);
            this.xrlInfoShipmentCountMonth8.Name = "xrlInfoShipmentCountMonth8";
            this.xrlInfoShipmentCountMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoShipmentCountMonth8.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoShipmentCountMonth8.StylePriority.UseBorders = false;
            this.xrlInfoShipmentCountMonth8.StylePriority.UseTextAlignment = false;
            this.xrlInfoShipmentCountMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoShipmentCountMonth8.TextFormatString = "{0:n0}";

            this.xrLabel209.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel209.Dpi = 254F;
            this.xrLabel209.LocationFloat = new DevExpress.Utils.PointFloat(0F, 950.6784F);
            this.xrLabel209.Name = "xrLabel209";
            this.xrLabel209.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrLabel209.SizeF = new System.Drawing.SizeF(418.0417F, 45F);
            this.xrLabel209.StylePriority.UseBorders = false;
            this.xrLabel209.StylePriority.UseTextAlignment = false;
            this.xrLabel209.Text = "Döf Sayısı";
            this.xrLabel209.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrlInfoDOFCountMonth1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoDOFCountMonth1.Dpi = 254F;
            this.xrlInfoDOFCountMonth1.LocationFloat = new DevExpress.Utils.PointFloat(418.0417F, 950.6784F);
            this.xrlInfoDOFCountMonth1.Name = "xrlInfoDOFCountMonth1";
            this.xrlInfoDOFCountMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoDOFCountMonth1.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoDOFCountMonth1.StylePriority.UseBorders = false;
            this.xrlInfoDOFCountMonth1.StylePriority.UseTextAlignment = false;
            this.xrlInfoDOFCountMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoDOFCountMonth1.TextFormatString = "{0:n0}";

            this.xrlInfoDOFCountMonth2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoDOFCountMonth2.Dpi = 254F;
            this.xrlInfoDOFCountMonth2.LocationFloat = new DevExpress.Utils.PointFloat(590.0208F, 950.6784F);
            this.xrlInfoDOFCountMonth2.Name = "xrlInfoDOFCountMonth2";
            this.xrlInfoDOFCountMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoDOFCountMonth2.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoDOFCountMonth2.StylePriority.UseBorders = false;
            this.xrlInfoDOFCountMonth2.StylePriority.UseTextAlignment = false;
            this.xrlInfoDOFCountMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoDOFCountMonth2.TextFormatString = "{0:n0}";

            this.xrlInfoDOFCountMonth3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoDOFCountMonth3.Dpi = 254F;
            this.xrlInfoDOFCountMonth3.LocationFloat = new DevExpress.Utils.PointFloat(762F, 950.6784F);
            this.xrlInfoDOFCountMonth3.Name = "xrlInfoDOFCountMonth3";
            this.xrlInfoDOFCountMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoDOFCountMonth3.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoDOFCountMonth3.StylePriority.UseBorders = false;
            this.xrlInfoDOFCountMonth3.StylePriority.UseTextAlignment = false;
            this.xrlInfoDOFCountMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoDOFCountMonth3.TextFormatString = "{0:n0}";

            this.xrlInfoDOFCountMonth4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoDOFCountMonth4.Dpi = 254F;
            this.xrlInfoDOFCountMonth4.LocationFloat = new DevExpress.Utils.PointFloat(933.9792F, 950.6784F);
            this.xrlInfoDOFCountMonth4.Name = "xrlInfoDOFCountMonth4";
            this.xrlInfoDOFCountMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoDOFCountMonth4.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoDOFCountMonth4.StylePriority.UseBorders = false;
            this.xrlInfoDOFCountMonth4.StylePriority.UseTextAlignment = false;
            this.xrlInfoDOFCountMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoDOFCountMonth4.TextFormatString = "{0:n0}";

            this.xrlInfoDOFCountMonth5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoDOFCountMonth5.Dpi = 254F;
            this.xrlInfoDOFCountMonth5.LocationFloat = new DevExpress.Utils.PointFloat(1105.958F, 950.6784F);
            this.xrlInfoDOFCountMonth5.Name = "xrlInfoDOFCountMonth5";
            this.xrlInfoDOFCountMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoDOFCountMonth5.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoDOFCountMonth5.StylePriority.UseBorders = false;
            this.xrlInfoDOFCountMonth5.StylePriority.UseTextAlignment = false;
            this.xrlInfoDOFCountMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoDOFCountMonth5.TextFormatString = "{0:n0}";

            this.xrlInfoDOFCountMonth6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoDOFCountMonth6.Dpi = 254F;
            this.xrlInfoDOFCountMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1277.937F, 950.6784F);
            this.xrlInfoDOFCountMonth6.Name = "xrlInfoDOFCountMonth6";
            this.xrlInfoDOFCountMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoDOFCountMonth6.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoDOFCountMonth6.StylePriority.UseBorders = false;
            this.xrlInfoDOFCountMonth6.StylePriority.UseTextAlignment = false;
            this.xrlInfoDOFCountMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoDOFCountMonth6.TextFormatString = "{0:n0}";

            this.xrlInfoDOFCountMonth7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoDOFCountMonth7.Dpi = 254F;
            this.xrlInfoDOFCountMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 950.6784F);
            this.xrlInfoDOFCountMonth7.Name = "xrlInfoDOFCountMonth7";
            this.xrlInfoDOFCountMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoDOFCountMonth7.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoDOFCountMonth7.StylePriority.UseBorders = false;
            this.xrlInfoDOFCountMonth7.StylePriority.UseTextAlignment = false;
            this.xrlInfoDOFCountMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoDOFCountMonth7.TextFormatString = "{0:n0}";

            this.xrlInfoDOFCountMonthTotal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoDOFCountMonthTotal.Dpi = 254F;
            this.xrlInfoDOFCountMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(2481.792F, 950.6784F);
            this.xrlInfoDOFCountMonthTotal.Name = "xrlInfoDOFCountMonthTotal";
            this.xrlInfoDOFCountMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoDOFCountMonthTotal.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoDOFCountMonthTotal.StylePriority.UseBorders = false;
            this.xrlInfoDOFCountMonthTotal.StylePriority.UseTextAlignment = false;
            this.xrlInfoDOFCountMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoDOFCountMonthTotal.TextFormatString = "{0:n0}";

            this.xrlInfoDOFCountMonth12.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoDOFCountMonth12.Dpi = 254F;
            this.xrlInfoDOFCountMonth12.LocationFloat = new DevExpress.Utils.PointFloat(2309.813F, 950.6784F);
            this.xrlInfoDOFCountMonth12.Name = "xrlInfoDOFCountMonth12";
            this.xrlInfoDOFCountMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoDOFCountMonth12.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoDOFCountMonth12.StylePriority.UseBorders = false;
            this.xrlInfoDOFCountMonth12.StylePriority.UseTextAlignment = false;
            this.xrlInfoDOFCountMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoDOFCountMonth12.TextFormatString = "{0:n0}";

            this.xrlInfoDOFCountMonth11.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoDOFCountMonth11.Dpi = 254F;
            this.xrlInfoDOFCountMonth11.LocationFloat = new DevExpress.Utils.PointFloat(2137.834F, 950.6784F);
            this.xrlInfoDOFCountMonth11.Name = "xrlInfoDOFCountMonth11";
            this.xrlInfoDOFCountMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoDOFCountMonth11.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoDOFCountMonth11.StylePriority.UseBorders = false;
            this.xrlInfoDOFCountMonth11.StylePriority.UseTextAlignment = false;
            this.xrlInfoDOFCountMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoDOFCountMonth11.TextFormatString = "{0:n0}";

            this.xrlInfoDOFCountMonth10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoDOFCountMonth10.Dpi = 254F;
            this.xrlInfoDOFCountMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1965.854F, 950.6784F);
            this.xrlInfoDOFCountMonth10.Name = "xrlInfoDOFCountMonth10";
            this.xrlInfoDOFCountMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoDOFCountMonth10.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoDOFCountMonth10.StylePriority.UseBorders = false;
            this.xrlInfoDOFCountMonth10.StylePriority.UseTextAlignment = false;
            this.xrlInfoDOFCountMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoDOFCountMonth10.TextFormatString = "{0:n0}";

            this.xrlInfoDOFCountMonth9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoDOFCountMonth9.Dpi = 254F;
            this.xrlInfoDOFCountMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1793.875F, 950.6784F);
            this.xrlInfoDOFCountMonth9.Name = "xrlInfoDOFCountMonth9";
            this.xrlInfoDOFCountMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoDOFCountMonth9.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoDOFCountMonth9.StylePriority.UseBorders = false;
            this.xrlInfoDOFCountMonth9.StylePriority.UseTextAlignment = false;
            this.xrlInfoDOFCountMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoDOFCountMonth9.TextFormatString = "{0:n0}";

            this.xrlInfoDOFCountMonth8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoDOFCountMonth8.Dpi = 254F;
            this.xrlInfoDOFCountMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1621.896F, 950.6784F);
            this.xrlInfoDOFCountMonth8.Name = "xrlInfoDOFCountMonth8";
            this.xrlInfoDOFCountMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoDOFCountMonth8.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoDOFCountMonth8.StylePriority.UseBorders = false;
            this.xrlInfoDOFCountMonth8.StylePriority.UseTextAlignment = false;
            this.xrlInfoDOFCountMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoDOFCountMonth8.TextFormatString = "{0:n0}";

            // ----------------------
            // Giriş Kalite İade - Month 1..12 + Total
            // ----------------------
            this.xrLabel223.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel223.Dpi = 254F;
            this.xrLabel223.LocationFloat = new DevExpress.Utils.PointFloat(0F, 995.6784F);
            this.xrLabel223.Name = "xrLabel223";
            this.xrLabel223.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrLabel223.SizeF = new System.Drawing.SizeF(418.0417F, 45F);
            this.xrLabel223.StylePriority.UseBorders = false;
            this.xrLabel223.StylePriority.UseTextAlignment = false;
            this.xrLabel223.Text = "Giriş Kalite İade";
            this.xrLabel223.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrlInfoInputReturnMonth1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoInputReturnMonth1.Dpi = 254F;
            this.xrlInfoInputReturnMonth1.LocationFloat = new DevExpress.Utils.PointFloat(418.0417F, 995.6784F);
            this.xrlInfoInputReturnMonth1.Name = "xrlInfoInputReturnMonth1";
            this.xrlInfoInputReturnMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoInputReturnMonth1.SizeF = new System.Drawing.SizeF(171.9792F, 45.00006F);
            this.xrlInfoInputReturnMonth1.StylePriority.UseBorders = false;
            this.xrlInfoInputReturnMonth1.StylePriority.UseTextAlignment = false;
            this.xrlInfoInputReturnMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoInputReturnMonth1.TextFormatString = "{0:n0}";

            this.xrlInfoInputReturnMonth2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoInputReturnMonth2.Dpi = 254F;
            this.xrlInfoInputReturnMonth2.LocationFloat = new DevExpress.Utils.PointFloat(590.0208F, 995.6784F);
            this.xrlInfoInputReturnMonth2.Name = "xrlInfoInputReturnMonth2";
            this.xrlInfoInputReturnMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoInputReturnMonth2.SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            this.xrlInfoInputReturnMonth2.StylePriority.UseBorders = false;
            this.xrlInfoInputReturnMonth2.StylePriority.UseTextAlignment = false;
            this.xrlInfoInputReturnMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoInputReturnMonth2.TextFormatString = "{0:n0}";

            this.xrlInfoInputReturnMonth3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoInputReturnMonth3.Dpi = 254F;
            this.xrlInfoInputReturnMonth3.LocationFloat = new DevExpress.Utils.PointFloat(762F, 995.6784F);
            this.xrlInfoInputReturnMonth3.Name = "xrlInfoInputReturnMonth3";
            this.xrlInfoInputReturnMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoInputReturnMonth3.SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            this.xrlInfoInputReturnMonth3.StylePriority.UseBorders = false;
            this.xrlInfoInputReturnMonth3.StylePriority.UseTextAlignment = false;
            this.xrlInfoInputReturnMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoInputReturnMonth3.TextFormatString = "{0:n0}";

            this.xrlInfoInputReturnMonth4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoInputReturnMonth4.Dpi = 254F;
            this.xrlInfoInputReturnMonth4.LocationFloat = new DevExpress.Utils.PointFloat(933.9792F, 995.6784F);
            this.xrlInfoInputReturnMonth4.Name = "xrlInfoInputReturnMonth4";
            this.xrlInfoInputReturnMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoInputReturnMonth4.SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            this.xrlInfoInputReturnMonth4.StylePriority.UseBorders = false;
            this.xrlInfoInputReturnMonth4.StylePriority.UseTextAlignment = false;
            this.xrlInfoInputReturnMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoInputReturnMonth4.TextFormatString = "{0:n0}";

            this.xrlInfoInputReturnMonth5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoInputReturnMonth5.Dpi = 254F;
            this.xrlInfoInputReturnMonth5.LocationFloat = new DevExpress.Utils.PointFloat(1105.958F, 995.6784F);
            this.xrlInfoInputReturnMonth5.Name = "xrlInfoInputReturnMonth5";
            this.xrlInfoInputReturnMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoInputReturnMonth5.SizeF = new System.Drawing.SizeF(171.9792F, 45.00006F);
            this.xrlInfoInputReturnMonth5.StylePriority.UseBorders = false;
            this.xrlInfoInputReturnMonth5.StylePriority.UseTextAlignment = false;
            this.xrlInfoInputReturnMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoInputReturnMonth5.TextFormatString = "{0:n0}";

            this.xrlInfoInputReturnMonth6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoInputReturnMonth6.Dpi = 254F;
            this.xrlInfoInputReturnMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1277.937F, 995.6784F);
            this.xrlInfoInputReturnMonth6.Name = "xrlInfoInputReturnMonth6";
            this.xrlInfoInputReturnMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoInputReturnMonth6.SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            this.xrlInfoInputReturnMonth6.StylePriority.UseBorders = false;
            this.xrlInfoInputReturnMonth6.StylePriority.UseTextAlignment = false;
            this.xrlInfoInputReturnMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoInputReturnMonth6.TextFormatString = "{0:n0}";

            this.xrlInfoInputReturnMonth7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoInputReturnMonth7.Dpi = 254F;
            this.xrlInfoInputReturnMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 995.6784F);
            this.xrlInfoInputReturnMonth7.Name = "xrlInfoInputReturnMonth7";
            this.xrlInfoInputReturnMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoInputReturnMonth7.SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            this.xrlInfoInputReturnMonth7.StylePriority.UseBorders = false;
            this.xrlInfoInputReturnMonth7.StylePriority.UseTextAlignment = false;
            this.xrlInfoInputReturnMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoInputReturnMonth7.TextFormatString = "{0:n0}";

            this.xrlInfoInputReturnMonthTotal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoInputReturnMonthTotal.Dpi = 254F;
            this.xrlInfoInputReturnMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(2481.792F, 995.6784F);
            this.xrlInfoInputReturnMonthTotal.Name = "xrlInfoInputReturnMonthTotal";
            this.xrlInfoInputReturnMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoInputReturnMonthTotal.SizeF = new System.Drawing.SizeF(171.9792F, 45.00006F);
            this.xrlInfoInputReturnMonthTotal.StylePriority.UseBorders = false;
            this.xrlInfoInputReturnMonthTotal.StylePriority.UseTextAlignment = false;
            this.xrlInfoInputReturnMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoInputReturnMonthTotal.TextFormatString = "{0:n0}";

            this.xrlInfoInputReturnMonth12.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoInputReturnMonth12.Dpi = 254F;
            this.xrlInfoInputReturnMonth12.LocationFloat = new DevExpress.Utils.PointFloat(2309.813F, 995.6784F);
            this.xrlInfoInputReturnMonth12.Name = "xrlInfoInputReturnMonth12";
            this.xrlInfoInputReturnMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoInputReturnMonth12.SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            this.xrlInfoInputReturnMonth12.StylePriority.UseBorders = false;
            this.xrlInfoInputReturnMonth12.StylePriority.UseTextAlignment = false;
            this.xrlInfoInputReturnMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoInputReturnMonth12.TextFormatString = "{0:n0}";

            this.xrlInfoInputReturnMonth11.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoInputReturnMonth11.Dpi = 254F;
            this.xrlInfoInputReturnMonth11.LocationFloat = new DevExpress.Utils.PointFloat(2137.834F, 995.6784F);
            this.xrlInfoInputReturnMonth11.Name = "xrlInfoInputReturnMonth11";
            this.xrlInfoInputReturnMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoInputReturnMonth11.SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            this.xrlInfoInputReturnMonth11.StylePriority.UseBorders = false;
            this.xrlInfoInputReturnMonth11.StylePriority.UseTextAlignment = false;
            this.xrlInfoInputReturnMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoInputReturnMonth11.TextFormatString = "{0:n0}";

            this.xrlInfoInputReturnMonth10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoInputReturnMonth10.Dpi = 254F;
            this.xrlInfoInputReturnMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1965.854F, 995.6784F);
            this.xrlInfoInputReturnMonth10.Name = "xrlInfoInputReturnMonth10";
            this.xrlInfoInputReturnMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoInputReturnMonth10.SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            this.xrlInfoInputReturnMonth10.StylePriority.UseBorders = false;
            this.xrlInfoInputReturnMonth10.StylePriority.UseTextAlignment = false;
            this.xrlInfoInputReturnMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoInputReturnMonth10.TextFormatString = "{0:n0}";

            this.xrlInfoInputReturnMonth9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoInputReturnMonth9.Dpi = 254F;
            this.xrlInfoInputReturnMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1793.875F, 995.6784F);
            this.xrlInfoInputReturnMonth9.Name = "xrlInfoInputReturnMonth9";
            this.xrlInfoInputReturnMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoInputReturnMonth9.SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            this.xrlInfoInputReturnMonth9.StylePriority.UseBorders = false;
            this.xrlInfoInputReturnMonth9.StylePriority.UseTextAlignment = false;
            this.xrlInfoInputReturnMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoInputReturnMonth9.TextFormatString = "{0:n0}";

            this.xrlInfoInputReturnMonth8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoInputReturnMonth8.Dpi = 254F;
            this.xrlInfoInputReturnMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1621.896F, 995.6784F);
            this.xrlInfoInputReturnMonth8.Name = "xrlInfoInputReturnMonth8";
            this.xrlInfoInputReturnMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoInputReturnMonth8.SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            this.xrlInfoInputReturnMonth8.StylePriority.UseBorders = false;
            this.xrlInfoInputReturnMonth8.StylePriority.UseTextAlignment = false;
            this.xrlInfoInputReturnMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoInputReturnMonth8.TextFormatString = "{0:n0}";

            // ----------------------
            // Hattan İade - Month 1..12 + Total
            // ----------------------
            this.xrLabel237.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel237.Dpi = 254F;
            this.xrLabel237.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1040.678F);
            this.xrLabel237.Name = "xrLabel237";
            this.xrLabel237.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrLabel237.SizeF = new System.Drawing.SizeF(418.0417F, 45F);
            this.xrLabel237.StylePriority.UseBorders = false;
            this.xrLabel237.StylePriority.UseTextAlignment = false;
            this.xrLabel237.Text = "Hattan İade";
            this.xrLabel237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrlInfoLineReturnMonth1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoLineReturnMonth1.Dpi = 254F;
            this.xrlInfoLineReturnMonth1.LocationFloat = new DevExpress.Utils.PointFloat(418.0417F, 1040.678F);
            this.xrlInfoLineReturnMonth1.Name = "xrlInfoLineReturnMonth1";
            this.xrlInfoLineReturnMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoLineReturnMonth1.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoLineReturnMonth1.StylePriority.UseBorders = false;
            this.xrlInfoLineReturnMonth1.StylePriority.UseTextAlignment = false;
            this.xrlInfoLineReturnMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoLineReturnMonth1.TextFormatString = "{0:n0}";

            this.xrlInfoLineReturnMonth2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoLineReturnMonth2.Dpi = 254F;
            this.xrlInfoLineReturnMonth2.LocationFloat = new DevExpress.Utils.PointFloat(590.0208F, 1040.678F);
            this.xrlInfoLineReturnMonth2.Name = "xrlInfoLineReturnMonth2";
            this.xrlInfoLineReturnMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoLineReturnMonth2.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoLineReturnMonth2.StylePriority.UseBorders = false;
            this.xrlInfoLineReturnMonth2.StylePriority.UseTextAlignment = false;
            this.xrlInfoLineReturnMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoLineReturnMonth2.TextFormatString = "{0:n0}";

            this.xrlInfoLineReturnMonth3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoLineReturnMonth3.Dpi = 254F;
            this.xrlInfoLineReturnMonth3.LocationFloat = new DevExpress.Utils.PointFloat(762F, 1040.678F);
            this.xrlInfoLineReturnMonth3.Name = "xrlInfoLineReturnMonth3";
            this.xrlInfoLineReturnMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoLineReturnMonth3.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoLineReturnMonth3.StylePriority.UseBorders = false;
            this.xrlInfoLineReturnMonth3.StylePriority.UseTextAlignment = false;
            this.xrlInfoLineReturnMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoLineReturnMonth3.TextFormatString = "{0:n0}";

            this.xrlInfoLineReturnMonth4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoLineReturnMonth4.Dpi = 254F;
            this.xrlInfoLineReturnMonth4.LocationFloat = new DevExpress.Utils.PointFloat(933.9792F, 1040.678F);
            this.xrlInfoLineReturnMonth4.Name = "xrlInfoLineReturnMonth4";
            this.xrlInfoLineReturnMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoLineReturnMonth4.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoLineReturnMonth4.StylePriority.UseBorders = false;
            this.xrlInfoLineReturnMonth4.StylePriority.UseTextAlignment = false;
            this.xrlInfoLineReturnMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoLineReturnMonth4.TextFormatString = "{0:n0}";

            this.xrlInfoLineReturnMonth5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoLineReturnMonth5.Dpi = 254F;
            this.xrlInfoLineReturnMonth5.LocationFloat = new DevExpress.Utils.PointFloat(1105.958F, 1040.678F);
            this.xrlInfoLineReturnMonth5.Name = "xrlInfoLineReturnMonth5";
            this.xrlInfoLineReturnMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoLineReturnMonth5.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoLineReturnMonth5.StylePriority.UseBorders = false;
            this.xrlInfoLineReturnMonth5.StylePriority.UseTextAlignment = false;
            this.xrlInfoLineReturnMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoLineReturnMonth5.TextFormatString = "{0:n0}";

            this.xrlInfoLineReturnMonth6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoLineReturnMonth6.Dpi = 254F;
            this.xrlInfoLineReturnMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1277.937F, 1040.678F);
            this.xrlInfoLineReturnMonth6.Name = "xrlInfoLineReturnMonth6";
            this.xrlInfoLineReturnMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoLineReturnMonth6.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoLineReturnMonth6.StylePriority.UseBorders = false;
            this.xrlInfoLineReturnMonth6.StylePriority.UseTextAlignment = false;
            this.xrlInfoLineReturnMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoLineReturnMonth6.TextFormatString = "{0:n0}";

            this.xrlInfoLineReturnMonth7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoLineReturnMonth7.Dpi = 254F;
            this.xrlInfoLineReturnMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 1040.678F);
            this.xrlInfoLineReturnMonth7.Name = "xrlInfoLineReturnMonth7";
            this.xrlInfoLineReturnMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoLineReturnMonth7.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoLineReturnMonth7.StylePriority.UseBorders = false;
            this.xrlInfoLineReturnMonth7.StylePriority.UseTextAlignment = false;
            this.xrlInfoLineReturnMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoLineReturnMonth7.TextFormatString = "{0:n0}";

            this.xrlInfoLineReturnMonthTotal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoLineReturnMonthTotal.Dpi = 254F;
            this.xrlInfoLineReturnMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(2481.792F, 1040.678F);
            this.xrlInfoLineReturnMonthTotal.Name = "xrlInfoLineReturnMonthTotal";
            this.xrlInfoLineReturnMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoLineReturnMonthTotal.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoLineReturnMonthTotal.StylePriority.UseBorders = false;
            this.xrlInfoLineReturnMonthTotal.StylePriority.UseTextAlignment = false;
            this.xrlInfoLineReturnMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoLineReturnMonthTotal.TextFormatString = "{0:n0}";

            this.xrlInfoLineReturnMonth12.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoLineReturnMonth12.Dpi = 254F;
            this.xrlInfoLineReturnMonth12.LocationFloat = new DevExpress.Utils.PointFloat(2309.813F, 1040.678F);
            this.xrlInfoLineReturnMonth12.Name = "xrlInfoLineReturnMonth12";
            this.xrlInfoLineReturnMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoLineReturnMonth12.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoLineReturnMonth12.StylePriority.UseBorders = false;
            this.xrlInfoLineReturnMonth12.StylePriority.UseTextAlignment = false;
            this.xrlInfoLineReturnMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoLineReturnMonth12.TextFormatString = "{0:n0}";

            this.xrlInfoLineReturnMonth11.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlInfoLineReturnMonth11.Dpi = 254F;
            this.xrlInfoLineReturnMonth11.LocationFloat = new DevExpress.Utils.PointFloat(2137.834F, 1040.678F);
            this.xrlInfoLineReturnMonth11.Name = "xrlInfoLineReturnMonth11";
            this.xrlInfoLineReturnMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrlInfoLineReturnMonth11.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoLineReturnMonth11.StylePriority.UseBorders = false;
        }
    }
}
