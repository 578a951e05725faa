namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_SupplierEvaluation
{
    partial class xrpDIZAYN_SupplierEvaluation
    {

        #region Component Designer generated code

        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xrpDIZAYN_SupplierEvaluation));
            xrlPerformanceLineStanceMonth2.LocationFloat = new DevExpress.Utils.PointFloat(505.3542F, 116.8399F);
            xrlPerformanceLineStanceMonth2.Name = "xrlPerformanceLineStanceMonth2";
            xrlPerformanceLineStanceMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlPerformanceLineStanceMonth2.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrlPerformanceLineStanceMonth2.StylePriority.UseBorders = false;
            xrlPerformanceLineStanceMonth2.StylePriority.UseTextAlignment = false;
            xrlPerformanceLineStanceMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlPerformanceLineStanceMonth2.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceLineStanceMonth1
            // 
            xrlPerformanceLineStanceMonth1.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrlPerformanceLineStanceMonth1.Dpi = 254F;
            xrlPerformanceLineStanceMonth1.LocationFloat = new DevExpress.Utils.PointFloat(370.4167F, 116.8399F);
            xrlPerformanceLineStanceMonth1.Name = "xrlPerformanceLineStanceMonth1";
            xrlPerformanceLineStanceMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlPerformanceLineStanceMonth1.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrlPerformanceLineStanceMonth1.StylePriority.UseBorders = false;
            xrlPerformanceLineStanceMonth1.StylePriority.UseTextAlignment = false;
            xrlPerformanceLineStanceMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlPerformanceLineStanceMonth1.TextFormatString = "{0:n0}";
            // 
            // xrLabel52
            // 
            xrLabel52.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel52.Dpi = 254F;
            xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116.8399F);
            xrLabel52.Name = "xrLabel52";
            xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel52.SizeF = new System.Drawing.SizeF(370.4167F, 58.42001F);
            xrLabel52.StylePriority.UseBorders = false;
            xrLabel52.StylePriority.UseTextAlignment = false;
            xrLabel52.Text = "Hat Duruşu (20)";
            xrLabel52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel25
            // 
            xrLabel25.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel25.Dpi = 254F;
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58.41996F);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel25.SizeF = new System.Drawing.SizeF(370.4167F, 58.42F);
            xrLabel25.StylePriority.UseBorders = false;
            xrLabel25.StylePriority.UseTextAlignment = false;
            xrLabel25.Text = "Kalite Performansı (30)";
            xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlPerformanceQualityMonth1
            // 
            xrlPerformanceQualityMonth1.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrlPerformanceQualityMonth1.Dpi = 254F;
            xrlPerformanceQualityMonth1.LocationFloat = new DevExpress.Utils.PointFloat(370.4167F, 58.41996F);
            xrlPerformanceQualityMonth1.Name = "xrlPerformanceQualityMonth1";
            xrlPerformanceQualityMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlPerformanceQualityMonth1.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrlPerformanceQualityMonth1.StylePriority.UseBorders = false;
            xrlPerformanceQualityMonth1.StylePriority.UseTextAlignment = false;
            xrlPerformanceQualityMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlPerformanceQualityMonth1.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth2
            // 
            xrlPerformanceQualityMonth2.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrlPerformanceQualityMonth2.Dpi = 254F;
            xrlPerformanceQualityMonth2.LocationFloat = new DevExpress.Utils.PointFloat(505.3542F, 58.41996F);
            xrlPerformanceQualityMonth2.Name = "xrlPerformanceQualityMonth2";
            xrlPerformanceQualityMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlPerformanceQualityMonth2.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrlPerformanceQualityMonth2.StylePriority.UseBorders = false;
            xrlPerformanceQualityMonth2.StylePriority.UseTextAlignment = false;
            xrlPerformanceQualityMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlPerformanceQualityMonth2.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth3
            // 
            xrlPerformanceQualityMonth3.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrlPerformanceQualityMonth3.Dpi = 254F;
            xrlPerformanceQualityMonth3.LocationFloat = new DevExpress.Utils.PointFloat(640.2917F, 58.41996F);
            xrlPerformanceQualityMonth3.Name = "xrlPerformanceQualityMonth3";
            xrlPerformanceQualityMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlPerformanceQualityMonth3.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrlPerformanceQualityMonth3.StylePriority.UseBorders = false;
            xrlPerformanceQualityMonth3.StylePriority.UseTextAlignment = false;
            xrlPerformanceQualityMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlPerformanceQualityMonth3.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth4
            // 
            xrlPerformanceQualityMonth4.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrlPerformanceQualityMonth4.Dpi = 254F;
            xrlPerformanceQualityMonth4.LocationFloat = new DevExpress.Utils.PointFloat(775.2292F, 58.41996F);
            xrlPerformanceQualityMonth4.Name = "xrlPerformanceQualityMonth4";
            xrlPerformanceQualityMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlPerformanceQualityMonth4.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrlPerformanceQualityMonth4.StylePriority.UseBorders = false;
            xrlPerformanceQualityMonth4.StylePriority.UseTextAlignment = false;
            xrlPerformanceQualityMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlPerformanceQualityMonth4.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth5
            // 
            xrlPerformanceQualityMonth5.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrlPerformanceQualityMonth5.Dpi = 254F;
            xrlPerformanceQualityMonth5.LocationFloat = new DevExpress.Utils.PointFloat(910.1667F, 58.41996F);
            xrlPerformanceQualityMonth5.Name = "xrlPerformanceQualityMonth5";
            xrlPerformanceQualityMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlPerformanceQualityMonth5.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrlPerformanceQualityMonth5.StylePriority.UseBorders = false;
            xrlPerformanceQualityMonth5.StylePriority.UseTextAlignment = false;
            xrlPerformanceQualityMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlPerformanceQualityMonth5.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth6
            // 
            xrlPerformanceQualityMonth6.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrlPerformanceQualityMonth6.Dpi = 254F;
            xrlPerformanceQualityMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1045.104F, 58.41996F);
            xrlPerformanceQualityMonth6.Name = "xrlPerformanceQualityMonth6";
            xrlPerformanceQualityMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlPerformanceQualityMonth6.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrlPerformanceQualityMonth6.StylePriority.UseBorders = false;
            xrlPerformanceQualityMonth6.StylePriority.UseTextAlignment = false;
            xrlPerformanceQualityMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlPerformanceQualityMonth6.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth7
            // 
            xrlPerformanceQualityMonth7.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrlPerformanceQualityMonth7.Dpi = 254F;
            xrlPerformanceQualityMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1180.042F, 58.41996F);
            xrlPerformanceQualityMonth7.Name = "xrlPerformanceQualityMonth7";
            xrlPerformanceQualityMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlPerformanceQualityMonth7.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrlPerformanceQualityMonth7.StylePriority.UseBorders = false;
            xrlPerformanceQualityMonth7.StylePriority.UseTextAlignment = false;
            xrlPerformanceQualityMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlPerformanceQualityMonth7.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonthTotal
            // 
            xrlPerformanceQualityMonthTotal.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrlPerformanceQualityMonthTotal.Dpi = 254F;
            xrlPerformanceQualityMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(1989.666F, 58.41996F);
            xrlPerformanceQualityMonthTotal.Name = "xrlPerformanceQualityMonthTotal";
            xrlPerformanceQualityMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlPerformanceQualityMonthTotal.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrlPerformanceQualityMonthTotal.StylePriority.UseBorders = false;
            xrlPerformanceQualityMonthTotal.StylePriority.UseTextAlignment = false;
            xrlPerformanceQualityMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlPerformanceQualityMonthTotal.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth12
            // 
            xrlPerformanceQualityMonth12.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrlPerformanceQualityMonth12.Dpi = 254F;
            xrlPerformanceQualityMonth12.LocationFloat = new DevExpress.Utils.PointFloat(1854.729F, 58.41996F);
            xrlPerformanceQualityMonth12.Name = "xrlPerformanceQualityMonth12";
            xrlPerformanceQualityMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlPerformanceQualityMonth12.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrlPerformanceQualityMonth12.StylePriority.UseBorders = false;
            xrlPerformanceQualityMonth12.StylePriority.UseTextAlignment = false;
            xrlPerformanceQualityMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlPerformanceQualityMonth12.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth11
            // 
            xrlPerformanceQualityMonth11.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrlPerformanceQualityMonth11.Dpi = 254F;
            xrlPerformanceQualityMonth11.LocationFloat = new DevExpress.Utils.PointFloat(1719.791F, 58.41996F);
            xrlPerformanceQualityMonth11.Name = "xrlPerformanceQualityMonth11";
            xrlPerformanceQualityMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlPerformanceQualityMonth11.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrlPerformanceQualityMonth11.StylePriority.UseBorders = false;
            xrlPerformanceQualityMonth11.StylePriority.UseTextAlignment = false;
            xrlPerformanceQualityMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlPerformanceQualityMonth11.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth10
            // 
            xrlPerformanceQualityMonth10.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrlPerformanceQualityMonth10.Dpi = 254F;
            xrlPerformanceQualityMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1584.854F, 58.41996F);
            xrlPerformanceQualityMonth10.Name = "xrlPerformanceQualityMonth10";
            xrlPerformanceQualityMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlPerformanceQualityMonth10.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrlPerformanceQualityMonth10.StylePriority.UseBorders = false;
            xrlPerformanceQualityMonth10.StylePriority.UseTextAlignment = false;
            xrlPerformanceQualityMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlPerformanceQualityMonth10.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth9
            // 
            xrlPerformanceQualityMonth9.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrlPerformanceQualityMonth9.Dpi = 254F;
            xrlPerformanceQualityMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 58.41996F);
            xrlPerformanceQualityMonth9.Name = "xrlPerformanceQualityMonth9";
            xrlPerformanceQualityMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlPerformanceQualityMonth9.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrlPerformanceQualityMonth9.StylePriority.UseBorders = false;
            xrlPerformanceQualityMonth9.StylePriority.UseTextAlignment = false;
            xrlPerformanceQualityMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlPerformanceQualityMonth9.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth8
            // 
            xrlPerformanceQualityMonth8.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrlPerformanceQualityMonth8.Dpi = 254F;
            xrlPerformanceQualityMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1314.979F, 58.41996F);
            xrlPerformanceQualityMonth8.Name = "xrlPerformanceQualityMonth8";
            xrlPerformanceQualityMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlPerformanceQualityMonth8.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrlPerformanceQualityMonth8.StylePriority.UseBorders = false;
            xrlPerformanceQualityMonth8.StylePriority.UseTextAlignment = false;
            xrlPerformanceQualityMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlPerformanceQualityMonth8.TextFormatString = "{0:n0}";
            // 
            // xrLabel19
            // 
            xrLabel19.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel19.Dpi = 254F;
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(1314.979F, 0F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel19.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrLabel19.StylePriority.UseBorders = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "Ağustos";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel20
            // 
            xrLabel20.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel20.Dpi = 254F;
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 0F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel20.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrLabel20.StylePriority.UseBorders = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.Text = "Eylül";
            xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel21
            // 
            xrLabel21.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel21.Dpi = 254F;
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(1584.854F, 0F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel21.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrLabel21.StylePriority.UseBorders = false;
            xrLabel21.StylePriority.UseTextAlignment = false;
            xrLabel21.Text = "Ekim";
            xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel22
            // 
            xrLabel22.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel22.Dpi = 254F;
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(1719.792F, 0F);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel22.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrLabel22.StylePriority.UseBorders = false;
            xrLabel22.StylePriority.UseTextAlignment = false;
            xrLabel22.Text = "Kasım";
            xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel23
            // 
            xrLabel23.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel23.Dpi = 254F;
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(1854.729F, 0F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel23.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrLabel23.StylePriority.UseBorders = false;
            xrLabel23.StylePriority.UseTextAlignment = false;
            xrLabel23.Text = "Aralık";
            xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel24
            // 
            xrLabel24.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel24.Dpi = 254F;
            xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(1989.666F, 0F);
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel24.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrLabel24.StylePriority.UseBorders = false;
            xrLabel24.StylePriority.UseTextAlignment = false;
            xrLabel24.Text = "Ort.";
            xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel18
            // 
            xrLabel18.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel18.Dpi = 254F;
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(1180.042F, 0F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel18.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrLabel18.StylePriority.UseBorders = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = "Temmuz";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel17
            // 
            xrLabel17.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel17.Dpi = 254F;
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(1045.104F, 0F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel17.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrLabel17.StylePriority.UseBorders = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.Text = "Haziran";
            xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel16
            // 
            xrLabel16.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel16.Dpi = 254F;
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(910.1667F, 0F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel16.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrLabel16.StylePriority.UseBorders = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrLabel16.Text = "Mayıs";
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel15
            // 
            xrLabel15.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel15.Dpi = 254F;
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(775.2292F, 0F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel15.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrLabel15.StylePriority.UseBorders = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "Nisan";
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel14
            // 
            xrLabel14.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel14.Dpi = 254F;
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(640.2917F, 0F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel14.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrLabel14.StylePriority.UseBorders = false;
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.Text = "Mart";
            xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel13
            // 
            xrLabel13.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel13.Dpi = 254F;
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(505.3542F, 0F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel13.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrLabel13.StylePriority.UseBorders = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "Şubat";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            xrLabel12.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel12.Dpi = 254F;
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(370.4167F, 0F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel12.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            xrLabel12.StylePriority.UseBorders = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "Ocak";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            xrLabel3.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel3.Dpi = 254F;
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel3.SizeF = new System.Drawing.SizeF(370.4167F, 58.42F);
            xrLabel3.StylePriority.UseBorders = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "PERFORMANS TABLOSU";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrChart1
            // 
            xrChart1.BorderColor = System.Drawing.Color.Black;
            xrChart1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrChart1.Dpi = 254F;
            xrChart1.Legend.Name = "Default Legend";
            xrChart1.LocationFloat = new DevExpress.Utils.PointFloat(2124.604F, 0F);
            xrChart1.Name = "xrChart1";
            xrChart1.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            xrChart1.SizeF = new System.Drawing.SizeF(645.3958F, 584.2F);
            xrChart1.StylePriority.UseBorders = false;
            xrChart1.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(xrChart1_CustomDrawSeriesPoint);
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 100F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel11 });
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 100F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel11
            // 
            xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel11.Dpi = 254F;
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(2510.896F, 0F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel11.SizeF = new System.Drawing.SizeF(259.1042F, 53.12838F);
            xrLabel11.StylePriority.UseBorders = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "1/FRM.118";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel5, xrlStartDate, xrlEndDate, xrLabel2, xrLabel1, xrlTitle, xrpbLogo });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 175.26F;
            PageHeader.Name = "PageHeader";
            // 
            // xrLabel5
            // 
            xrLabel5.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel5.Dpi = 254F;
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(2140.292F, 58.42001F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel5.SizeF = new System.Drawing.SizeF(314.854F, 58.42F);
            xrLabel5.StylePriority.UseBorders = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "Başlangıç Tarihi";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlStartDate
            // 
            xrlStartDate.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrlStartDate.Dpi = 254F;
            xrlStartDate.LocationFloat = new DevExpress.Utils.PointFloat(2140.292F, 116.84F);
            xrlStartDate.Name = "xrlStartDate";
            xrlStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlStartDate.SizeF = new System.Drawing.SizeF(314.854F, 58.42F);
            xrlStartDate.StylePriority.UseBorders = false;
            xrlStartDate.StylePriority.UseTextAlignment = false;
            xrlStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlEndDate
            // 
            xrlEndDate.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrlEndDate.Dpi = 254F;
            xrlEndDate.LocationFloat = new DevExpress.Utils.PointFloat(2455.146F, 116.84F);
            xrlEndDate.Name = "xrlEndDate";
            xrlEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlEndDate.SizeF = new System.Drawing.SizeF(314.854F, 58.42F);
            xrlEndDate.StylePriority.UseBorders = false;
            xrlEndDate.StylePriority.UseTextAlignment = false;
            xrlEndDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            xrLabel2.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel2.Dpi = 254F;
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(2455.146F, 58.42001F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel2.SizeF = new System.Drawing.SizeF(314.854F, 58.41999F);
            xrLabel2.StylePriority.UseBorders = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "Bitiş Tarihi";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            xrLabel1.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel1.Dpi = 254F;
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(2140.292F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel1.SizeF = new System.Drawing.SizeF(629.7083F, 58.42F);
            xrLabel1.StylePriority.UseBorders = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "PERFORMANS DÖNEMİ";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlTitle
            // 
            xrlTitle.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrlTitle.Dpi = 254F;
            xrlTitle.Font = new DevExpress.Drawing.DXFont("Times New Roman", 18.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrlTitle.LocationFloat = new DevExpress.Utils.PointFloat(336.0208F, 0F);
            xrlTitle.Multiline = true;
            xrlTitle.Name = "xrlTitle";
            xrlTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrlTitle.SizeF = new System.Drawing.SizeF(1804.271F, 175.26F);
            xrlTitle.StylePriority.UseBorders = false;
            xrlTitle.StylePriority.UseFont = false;
            xrlTitle.StylePriority.UseTextAlignment = false;
            xrlTitle.Text = "TEDARİKÇİ PERFORMANS RAPORU";
            xrlTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrpbLogo
            // 
            xrpbLogo.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrpbLogo.Dpi = 254F;
            xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrpbLogo.Name = "xrpbLogo";
            xrpbLogo.SizeF = new System.Drawing.SizeF(336.0208F, 175.26F);
            xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            xrpbLogo.StylePriority.UseBorders = false;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel8, xrLabel10, xrLabel7, xrLabel6, xrLabel4 });
            PageFooter.Dpi = 254F;
            PageFooter.HeightF = 325.8609F;
            PageFooter.Name = "PageFooter";
            // 
            // xrLabel8
            // 
            xrLabel8.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel8.Dpi = 254F;
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1328.021F, 209.0208F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel8.SizeF = new System.Drawing.SizeF(1441.979F, 58.42001F);
            xrLabel8.StylePriority.UseBorders = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "ONAYLAN";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            xrLabel10.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel10.Dpi = 254F;
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(1328.021F, 267.4409F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel10.SizeF = new System.Drawing.SizeF(1441.979F, 58.42001F);
            xrLabel10.StylePriority.UseBorders = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "KALİTE YÖNETİCİSİ";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            xrLabel7.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel7.Dpi = 254F;
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 267.4409F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel7.SizeF = new System.Drawing.SizeF(1328.021F, 58.42001F);
            xrLabel7.StylePriority.UseBorders = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "SATINALMA";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            xrLabel6.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrLabel6.Dpi = 254F;
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 209.0208F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel6.SizeF = new System.Drawing.SizeF(1328.021F, 58.42001F);
            xrLabel6.StylePriority.UseBorders = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "HAZIRLAYAN";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            xrLabel4.Dpi = 254F;
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            xrLabel4.SizeF = new System.Drawing.SizeF(2770F, 209.0208F);
            xrLabel4.StylePriority.UseBorders = false;
            xrLabel4.Text = resources.GetString("xrLabel4.Text");
            // 
            // xrpDIZAYN_SupplierEvaluation
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, PageHeader, PageFooter });
            Dpi = 254F;
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 100F, 100F);
            PageHeight = 2100;
            PageWidth = 2970;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            Version = "17.2";
            ((System.ComponentModel.ISupportInitialize)(xrChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
