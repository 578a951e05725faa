/*
 * Lays out the A4 landscape supplier performance report's month grid, chart, header and footer.
 */
using DevExpress.XtraReports.UI;
using System;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_SupplierEvaluation
{
    public partial class xrpGALDATRA_SupplierEvaluation : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Month columns step 134.9375 from 370.4167, so month 12 starts at 1854.729.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xrpGALDATRA_SupplierEvaluation));
            this.xrlPerformanceLineStanceMonth2.LocationFloat = new DevExpress.Utils.PointFloat(505.3542F, 116.8399F);
            this.xrlPerformanceLineStanceMonth2.Name = "xrlPerformanceLineStanceMonth2";
            this.xrlPerformanceLineStanceMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceLineStanceMonth2.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceLineStanceMonth2.StylePriority.UseBorders = false;
            this.xrlPerformanceLineStanceMonth2.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceLineStanceMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceLineStanceMonth2.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceLineStanceMonth1
            // 
            this.xrlPerformanceLineStanceMonth1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceLineStanceMonth1.Dpi = 254F;
            this.xrlPerformanceLineStanceMonth1.LocationFloat = new DevExpress.Utils.PointFloat(370.4167F, 116.8399F);
            this.xrlPerformanceLineStanceMonth1.Name = "xrlPerformanceLineStanceMonth1";
            this.xrlPerformanceLineStanceMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceLineStanceMonth1.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceLineStanceMonth1.StylePriority.UseBorders = false;
            this.xrlPerformanceLineStanceMonth1.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceLineStanceMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceLineStanceMonth1.TextFormatString = "{0:n0}";
            // 
            // xrLabel52
            // 
            this.xrLabel52.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel52.Dpi = 254F;
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116.8399F);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(370.4167F, 58.42001F);
            this.xrLabel52.StylePriority.UseBorders = false;
            this.xrLabel52.StylePriority.UseTextAlignment = false;
            this.xrLabel52.Text = "Hat Duruşu (20)";
            this.xrLabel52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel25.Dpi = 254F;
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58.41996F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(370.4167F, 58.42F);
            this.xrLabel25.StylePriority.UseBorders = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "Kalite Performansı (30)";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlPerformanceQualityMonth1
            // 
            this.xrlPerformanceQualityMonth1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceQualityMonth1.Dpi = 254F;
            this.xrlPerformanceQualityMonth1.LocationFloat = new DevExpress.Utils.PointFloat(370.4167F, 58.41996F);
            this.xrlPerformanceQualityMonth1.Name = "xrlPerformanceQualityMonth1";
            this.xrlPerformanceQualityMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQualityMonth1.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQualityMonth1.StylePriority.UseBorders = false;
            this.xrlPerformanceQualityMonth1.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQualityMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQualityMonth1.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth2
            // 
            this.xrlPerformanceQualityMonth2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceQualityMonth2.Dpi = 254F;
            this.xrlPerformanceQualityMonth2.LocationFloat = new DevExpress.Utils.PointFloat(505.3542F, 58.41996F);
            this.xrlPerformanceQualityMonth2.Name = "xrlPerformanceQualityMonth2";
            this.xrlPerformanceQualityMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQualityMonth2.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQualityMonth2.StylePriority.UseBorders = false;
            this.xrlPerformanceQualityMonth2.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQualityMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQualityMonth2.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth3
            // 
            this.xrlPerformanceQualityMonth3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceQualityMonth3.Dpi = 254F;
            this.xrlPerformanceQualityMonth3.LocationFloat = new DevExpress.Utils.PointFloat(640.2917F, 58.41996F);
            this.xrlPerformanceQualityMonth3.Name = "xrlPerformanceQualityMonth3";
            this.xrlPerformanceQualityMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQualityMonth3.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQualityMonth3.StylePriority.UseBorders = false;
            this.xrlPerformanceQualityMonth3.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQualityMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQualityMonth3.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth4
            // 
            this.xrlPerformanceQualityMonth4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceQualityMonth4.Dpi = 254F;
            this.xrlPerformanceQualityMonth4.LocationFloat = new DevExpress.Utils.PointFloat(775.2292F, 58.41996F);
            this.xrlPerformanceQualityMonth4.Name = "xrlPerformanceQualityMonth4";
            this.xrlPerformanceQualityMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQualityMonth4.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQualityMonth4.StylePriority.UseBorders = false;
            this.xrlPerformanceQualityMonth4.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQualityMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQualityMonth4.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth5
            // 
            this.xrlPerformanceQualityMonth5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceQualityMonth5.Dpi = 254F;
            this.xrlPerformanceQualityMonth5.LocationFloat = new DevExpress.Utils.PointFloat(910.1667F, 58.41996F);
            this.xrlPerformanceQualityMonth5.Name = "xrlPerformanceQualityMonth5";
            this.xrlPerformanceQualityMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQualityMonth5.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQualityMonth5.StylePriority.UseBorders = false;
            this.xrlPerformanceQualityMonth5.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQualityMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQualityMonth5.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth6
            // 
            this.xrlPerformanceQualityMonth6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceQualityMonth6.Dpi = 254F;
            this.xrlPerformanceQualityMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1045.104F, 58.41996F);
            this.xrlPerformanceQualityMonth6.Name = "xrlPerformanceQualityMonth6";
            this.xrlPerformanceQualityMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQualityMonth6.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQualityMonth6.StylePriority.UseBorders = false;
            this.xrlPerformanceQualityMonth6.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQualityMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQualityMonth6.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth7
            // 
            this.xrlPerformanceQualityMonth7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceQualityMonth7.Dpi = 254F;
            this.xrlPerformanceQualityMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1180.042F, 58.41996F);
            this.xrlPerformanceQualityMonth7.Name = "xrlPerformanceQualityMonth7";
            this.xrlPerformanceQualityMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQualityMonth7.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQualityMonth7.StylePriority.UseBorders = false;
            this.xrlPerformanceQualityMonth7.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQualityMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQualityMonth7.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonthTotal
            // 
            this.xrlPerformanceQualityMonthTotal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceQualityMonthTotal.Dpi = 254F;
            this.xrlPerformanceQualityMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(1989.666F, 58.41996F);
            this.xrlPerformanceQualityMonthTotal.Name = "xrlPerformanceQualityMonthTotal";
            this.xrlPerformanceQualityMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQualityMonthTotal.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQualityMonthTotal.StylePriority.UseBorders = false;
            this.xrlPerformanceQualityMonthTotal.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQualityMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQualityMonthTotal.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth12
            // 
            this.xrlPerformanceQualityMonth12.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceQualityMonth12.Dpi = 254F;
            this.xrlPerformanceQualityMonth12.LocationFloat = new DevExpress.Utils.PointFloat(1854.729F, 58.41996F);
            this.xrlPerformanceQualityMonth12.Name = "xrlPerformanceQualityMonth12";
            this.xrlPerformanceQualityMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQualityMonth12.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQualityMonth12.StylePriority.UseBorders = false;
            this.xrlPerformanceQualityMonth12.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQualityMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQualityMonth12.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth11
            // 
            this.xrlPerformanceQualityMonth11.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceQualityMonth11.Dpi = 254F;
            this.xrlPerformanceQualityMonth11.LocationFloat = new DevExpress.Utils.PointFloat(1719.791F, 58.41996F);
            this.xrlPerformanceQualityMonth11.Name = "xrlPerformanceQualityMonth11";
            this.xrlPerformanceQualityMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQualityMonth11.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQualityMonth11.StylePriority.UseBorders = false;
            this.xrlPerformanceQualityMonth11.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQualityMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQualityMonth11.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth10
            // 
            this.xrlPerformanceQualityMonth10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceQualityMonth10.Dpi = 254F;
            this.xrlPerformanceQualityMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1584.854F, 58.41996F);
            this.xrlPerformanceQualityMonth10.Name = "xrlPerformanceQualityMonth10";
            this.xrlPerformanceQualityMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQualityMonth10.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQualityMonth10.StylePriority.UseBorders = false;
            this.xrlPerformanceQualityMonth10.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQualityMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQualityMonth10.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth9
            // 
            this.xrlPerformanceQualityMonth9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceQualityMonth9.Dpi = 254F;
            this.xrlPerformanceQualityMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 58.41996F);
            this.xrlPerformanceQualityMonth9.Name = "xrlPerformanceQualityMonth9";
            this.xrlPerformanceQualityMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQualityMonth9.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQualityMonth9.StylePriority.UseBorders = false;
            this.xrlPerformanceQualityMonth9.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQualityMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQualityMonth9.TextFormatString = "{0:n0}";
            // 
            // xrlPerformanceQualityMonth8
            // 
            this.xrlPerformanceQualityMonth8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlPerformanceQualityMonth8.Dpi = 254F;
            this.xrlPerformanceQualityMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1314.979F, 58.41996F);
            this.xrlPerformanceQualityMonth8.Name = "xrlPerformanceQualityMonth8";
            this.xrlPerformanceQualityMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQualityMonth8.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQualityMonth8.StylePriority.UseBorders = false;
            this.xrlPerformanceQualityMonth8.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQualityMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQualityMonth8.TextFormatString = "{0:n0}";
            // 
            // xrLabel19
            // 
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(1314.979F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrLabel19.StylePriority.UseBorders = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "Ağustos";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 0F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrLabel20.StylePriority.UseBorders = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "Eylül";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel21.Dpi = 254F;
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(1584.854F, 0F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrLabel21.StylePriority.UseBorders = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "Ekim";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel22.Dpi = 254F;
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(1719.792F, 0F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrLabel22.StylePriority.UseBorders = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = "Kasım";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel23
            // 
            this.xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel23.Dpi = 254F;
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(1854.729F, 0F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrLabel23.StylePriority.UseBorders = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.Text = "Aralık";
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel24
            // 
            this.xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel24.Dpi = 254F;
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(1989.666F, 0F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrLabel24.StylePriority.UseBorders = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.Text = "Ort.";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel18.Dpi = 254F;
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(1180.042F, 0F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrLabel18.StylePriority.UseBorders = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "Temmuz";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(1045.104F, 0F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrLabel17.StylePriority.UseBorders = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "Haziran";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(910.1667F, 0F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrLabel16.StylePriority.UseBorders = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Mayıs";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(775.2292F, 0F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrLabel15.StylePriority.UseBorders = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Nisan";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(640.2917F, 0F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrLabel14.StylePriority.UseBorders = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Mart";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(505.3542F, 0F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Şubat";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(370.4167F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrLabel12.StylePriority.UseBorders = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Ocak";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(370.4167F, 58.42F);
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "PERFORMANS TABLOSU";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrChart1
            // 
            this.xrChart1.BorderColor = System.Drawing.Color.Black;
            this.xrChart1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrChart1.Dpi = 254F;
            this.xrChart1.Legend.Name = "Default Legend";
            this.xrChart1.LocationFloat = new DevExpress.Utils.PointFloat(2124.604F, 0F);
            this.xrChart1.Name = "xrChart1";
            this.xrChart1.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.xrChart1.SizeF = new System.Drawing.SizeF(645.3958F, 584.2F);
            this.xrChart1.StylePriority.UseBorders = false;
            this.xrChart1.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(this.xrChart1_CustomDrawSeriesPoint);
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 100F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel11});
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(2510.896F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(259.1042F, 53.12838F);
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "1/FRM.118";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrlStartDate,
            this.xrlEndDate,
            this.xrLabel2,
            this.xrLabel1,
            this.xrlTitle,
            this.xrpbLogo});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 175.26F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(2140.292F, 58.42001F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(314.854F, 58.42F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Başlangıç Tarihi";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlStartDate
            // 
            this.xrlStartDate.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlStartDate.Dpi = 254F;
            this.xrlStartDate.LocationFloat = new DevExpress.Utils.PointFloat(2140.292F, 116.84F);
            this.xrlStartDate.Name = "xrlStartDate";
            this.xrlStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlStartDate.SizeF = new System.Drawing.SizeF(314.854F, 58.42F);
            this.xrlStartDate.StylePriority.UseBorders = false;
            this.xrlStartDate.StylePriority.UseTextAlignment = false;
            this.xrlStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlEndDate
            // 
            this.xrlEndDate.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlEndDate.Dpi = 254F;
            this.xrlEndDate.LocationFloat = new DevExpress.Utils.PointFloat(2455.146F, 116.84F);
            this.xrlEndDate.Name = "xrlEndDate";
            this.xrlEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlEndDate.SizeF = new System.Drawing.SizeF(314.854F, 58.42F);
            this.xrlEndDate.StylePriority.UseBorders = false;
            this.xrlEndDate.StylePriority.UseTextAlignment = false;
            this.xrlEndDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(2455.146F, 58.42001F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(314.854F, 58.41999F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Bitiş Tarihi";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(2140.292F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(629.7083F, 58.42F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "PERFORMANS DÖNEMİ";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlTitle
            // 
            this.xrlTitle.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlTitle.Dpi = 254F;
            this.xrlTitle.Font = new DevExpress.Drawing.DXFont("Times New Roman", 18.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlTitle.LocationFloat = new DevExpress.Utils.PointFloat(336.0208F, 0F);
            this.xrlTitle.Multiline = true;
            this.xrlTitle.Name = "xrlTitle";
            this.xrlTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlTitle.SizeF = new System.Drawing.SizeF(1804.271F, 175.26F);
            this.xrlTitle.StylePriority.UseBorders = false;
            this.xrlTitle.StylePriority.UseFont = false;
            this.xrlTitle.StylePriority.UseTextAlignment = false;
            this.xrlTitle.Text = "TEDARİKÇİ PERFORMANS RAPORU";
            this.xrlTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrpbLogo.Dpi = 254F;
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(336.0208F, 175.26F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.xrpbLogo.StylePriority.UseBorders = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.xrLabel10,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel4});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 325.8609F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1328.021F, 209.0208F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(1441.979F, 58.42001F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "ONAYLAN";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(1328.021F, 267.4409F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(1441.979F, 58.42001F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "KALİTE YÖNETİCİSİ";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 267.4409F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(1328.021F, 58.42001F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "SATINALMA";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 209.0208F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(1328.021F, 58.42001F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "HAZIRLAYAN";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(2770F, 209.0208F);
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.Text = resources.GetString("xrLabel4.Text");
            // 
            // xrpGALDATRA_SupplierEvaluation
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
            this.Dpi = 254F;
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 100F, 100F);
            this.PageHeight = 2100;
            this.PageWidth = 2970;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "17.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
