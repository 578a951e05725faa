namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_SupplierEvaluation
{
    #region # class xrpGALDATRA_SupplierEvaluation
    //
    public partial class xrpGALDATRA_SupplierEvaluation : DevExpress.XtraReports.UI.XtraReport
    {
        #region # InitializeComponentPart6()
        //
        /// <summary>
        /// PART 6: Performans Puanı
        /// Belge Puanı, Termin Puanları, Miktar Puanları, Hat Duruşu Puanları vs.
        /// </summary>
        private void InitializeComponentPart6()
        {
            //
            // Belge Puanı Satırı
            //
            this.xrlPerformanceDocumentMonth3.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceDocumentMonth2.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceDocumentMonth2.Dpi = 254F;
            this.xrlPerformanceDocumentMonth2.LocationFloat = new DevExpress.Utils.PointFloat(505.3542F, 292.0999F);
            this.xrlPerformanceDocumentMonth2.Name = "xrlPerformanceDocumentMonth2";
            this.xrlPerformanceDocumentMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceDocumentMonth2.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceDocumentMonth2.StylePriority.UseBorders = false;
            this.xrlPerformanceDocumentMonth2.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceDocumentMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceDocumentMonth2.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceDocumentMonth1.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceDocumentMonth1.Dpi = 254F;
            this.xrlPerformanceDocumentMonth1.LocationFloat = new DevExpress.Utils.PointFloat(370.4167F, 292.0999F);
            this.xrlPerformanceDocumentMonth1.Name = "xrlPerformanceDocumentMonth1";
            this.xrlPerformanceDocumentMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceDocumentMonth1.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceDocumentMonth1.StylePriority.UseBorders = false;
            this.xrlPerformanceDocumentMonth1.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceDocumentMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceDocumentMonth1.TextFormatString = "{0:n0}";
            //
            this.xrLabel94.Borders = ((DevExpress.XtraPrinting.BorderSide)(((
            DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel94.Dpi = 254F;
            this.xrLabel94.LocationFloat = new DevExpress.Utils.PointFloat(0F, 292.0999F);
            this.xrLabel94.Name = "xrLabel94";
            this.xrLabel94.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel94.SizeF = new System.Drawing.SizeF(370.4167F, 58.41995F);
            this.xrLabel94.StylePriority.UseBorders = false;
            this.xrLabel94.StylePriority.UseTextAlignment = false;
            this.xrLabel94.Text = "Belge Puanı (5)";
            this.xrLabel94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // Termin Performansı Satırı - 8..12
            //
            this.xrlPerformanceDeadlineMonth8.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceDeadlineMonth8.Dpi = 254F;
            this.xrlPerformanceDeadlineMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1314.979F, 233.6799F);
            this.xrlPerformanceDeadlineMonth8.Name = "xrlPerformanceDeadlineMonth8";
            this.xrlPerformanceDeadlineMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceDeadlineMonth8.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceDeadlineMonth8.StylePriority.UseBorders = false;
            this.xrlPerformanceDeadlineMonth8.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceDeadlineMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceDeadlineMonth8.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceDeadlineMonth9.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceDeadlineMonth9.Dpi = 254F;
            this.xrlPerformanceDeadlineMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 233.6799F);
            this.xrlPerformanceDeadlineMonth9.Name = "xrlPerformanceDeadlineMonth9";
            this.xrlPerformanceDeadlineMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceDeadlineMonth9.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceDeadlineMonth9.StylePriority.UseBorders = false;
            this.xrlPerformanceDeadlineMonth9.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceDeadlineMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceDeadlineMonth9.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceDeadlineMonth10.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceDeadlineMonth10.Dpi = 254F;
            this.xrlPerformanceDeadlineMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1584.854F, 233.6799F);
            this.xrlPerformanceDeadlineMonth10.Name = "xrlPerformanceDeadlineMonth10";
            this.xrlPerformanceDeadlineMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceDeadlineMonth10.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceDeadlineMonth10.StylePriority.UseBorders = false;
            this.xrlPerformanceDeadlineMonth10.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceDeadlineMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceDeadlineMonth10.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceDeadlineMonth11.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceDeadlineMonth11.Dpi = 254F;
            this.xrlPerformanceDeadlineMonth11.LocationFloat = new DevExpress.Utils.PointFloat(1719.791F, 233.6799F);
            this.xrlPerformanceDeadlineMonth11.Name = "xrlPerformanceDeadlineMonth11";
            this.xrlPerformanceDeadlineMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceDeadlineMonth11.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceDeadlineMonth11.StylePriority.UseBorders = false;
            this.xrlPerformanceDeadlineMonth11.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceDeadlineMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceDeadlineMonth11.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceDeadlineMonth12.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceDeadlineMonth12.Dpi = 254F;
            this.xrlPerformanceDeadlineMonth12.LocationFloat = new DevExpress.Utils.PointFloat(1854.729F, 233.6799F);
            this.xrlPerformanceDeadlineMonth12.Name = "xrlPerformanceDeadlineMonth12";
            this.xrlPerformanceDeadlineMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceDeadlineMonth12.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceDeadlineMonth12.StylePriority.UseBorders = false;
            this.xrlPerformanceDeadlineMonth12.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceDeadlineMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceDeadlineMonth12.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceDeadlineMonthTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceDeadlineMonthTotal.Dpi = 254F;
            this.xrlPerformanceDeadlineMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(1989.666F, 233.6799F);
            this.xrlPerformanceDeadlineMonthTotal.Name = "xrlPerformanceDeadlineMonthTotal";
            this.xrlPerformanceDeadlineMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceDeadlineMonthTotal.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceDeadlineMonthTotal.StylePriority.UseBorders = false;
            this.xrlPerformanceDeadlineMonthTotal.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceDeadlineMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceDeadlineMonthTotal.TextFormatString = "{0:n0}";
            //
            // Termin (7-6-5-4-3-2-1) Satırları
            //
            this.xrlPerformanceDeadlineMonth7.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceDeadlineMonth7.Dpi = 254F;
            this.xrlPerformanceDeadlineMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1180.042F, 233.6799F);
            this.xrlPerformanceDeadlineMonth7.Name = "xrlPerformanceDeadlineMonth7";
            this.xrlPerformanceDeadlineMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceDeadlineMonth7.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceDeadlineMonth7.StylePriority.UseBorders = false;
            this.xrlPerformanceDeadlineMonth7.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceDeadlineMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceDeadlineMonth7.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceDeadlineMonth6.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceDeadlineMonth6.Dpi = 254F;
            this.xrlPerformanceDeadlineMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1045.104F, 233.6799F);
            this.xrlPerformanceDeadlineMonth6.Name = "xrlPerformanceDeadlineMonth6";
            this.xrlPerformanceDeadlineMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceDeadlineMonth6.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceDeadlineMonth6.StylePriority.UseBorders = false;
            this.xrlPerformanceDeadlineMonth6.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceDeadlineMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceDeadlineMonth6.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceDeadlineMonth5.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceDeadlineMonth5.Dpi = 254F;
            this.xrlPerformanceDeadlineMonth5.LocationFloat = new DevExpress.Utils.PointFloat(910.1667F, 233.6799F);
            this.xrlPerformanceDeadlineMonth5.Name = "xrlPerformanceDeadlineMonth5";
            this.xrlPerformanceDeadlineMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceDeadlineMonth5.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceDeadlineMonth5.StylePriority.UseBorders = false;
            this.xrlPerformanceDeadlineMonth5.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceDeadlineMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceDeadlineMonth5.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceDeadlineMonth4.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceDeadlineMonth4.Dpi = 254F;
            this.xrlPerformanceDeadlineMonth4.LocationFloat = new DevExpress.Utils.PointFloat(775.2292F, 233.6799F);
            this.xrlPerformanceDeadlineMonth4.Name = "xrlPerformanceDeadlineMonth4";
            this.xrlPerformanceDeadlineMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceDeadlineMonth4.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceDeadlineMonth4.StylePriority.UseBorders = false;
            this.xrlPerformanceDeadlineMonth4.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceDeadlineMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceDeadlineMonth4.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceDeadlineMonth3.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceDeadlineMonth3.Dpi = 254F;
            this.xrlPerformanceDeadlineMonth3.LocationFloat = new DevExpress.Utils.PointFloat(640.2917F, 233.6799F);
            this.xrlPerformanceDeadlineMonth3.Name = "xrlPerformanceDeadlineMonth3";
            this.xrlPerformanceDeadlineMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceDeadlineMonth3.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceDeadlineMonth3.StylePriority.UseBorders = false;
            this.xrlPerformanceDeadlineMonth3.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceDeadlineMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceDeadlineMonth3.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceDeadlineMonth2.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceDeadlineMonth2.Dpi = 254F;
            this.xrlPerformanceDeadlineMonth2.LocationFloat = new DevExpress.Utils.PointFloat(505.3542F, 233.6799F);
            this.xrlPerformanceDeadlineMonth2.Name = "xrlPerformanceDeadlineMonth2";
            this.xrlPerformanceDeadlineMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceDeadlineMonth2.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceDeadlineMonth2.StylePriority.UseBorders = false;
            this.xrlPerformanceDeadlineMonth2.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceDeadlineMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceDeadlineMonth2.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceDeadlineMonth1.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceDeadlineMonth1.Dpi = 254F;
            this.xrlPerformanceDeadlineMonth1.LocationFloat = new DevExpress.Utils.PointFloat(370.4167F, 233.6799F);
            this.xrlPerformanceDeadlineMonth1.Name = "xrlPerformanceDeadlineMonth1";
            this.xrlPerformanceDeadlineMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceDeadlineMonth1.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceDeadlineMonth1.StylePriority.UseBorders = false;
            this.xrlPerformanceDeadlineMonth1.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceDeadlineMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceDeadlineMonth1.TextFormatString = "{0:n0}";
            //
            this.xrLabel80.Borders = ((DevExpress.XtraPrinting.BorderSide)(((
            DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel80.Dpi = 254F;
            this.xrLabel80.LocationFloat = new DevExpress.Utils.PointFloat(0F, 233.6799F);
            this.xrLabel80.Name = "xrLabel80";
            this.xrLabel80.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel80.SizeF = new System.Drawing.SizeF(370.4167F, 58.42003F);
            this.xrLabel80.StylePriority.UseBorders = false;
            this.xrLabel80.StylePriority.UseTextAlignment = false;
            this.xrLabel80.Text = "Termin Performansı (30)";
            this.xrLabel80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // Miktar Performansı Satırı
            //
            this.xrlPerformanceQuantityMonth8.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceQuantityMonth8.Dpi = 254F;
            this.xrlPerformanceQuantityMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1314.979F, 175.2599F);
            this.xrlPerformanceQuantityMonth8.Name = "xrlPerformanceQuantityMonth8";
            this.xrlPerformanceQuantityMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQuantityMonth8.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQuantityMonth8.StylePriority.UseBorders = false;
            this.xrlPerformanceQuantityMonth8.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQuantityMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQuantityMonth8.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceQuantityMonth9.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceQuantityMonth9.Dpi = 254F;
            this.xrlPerformanceQuantityMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 175.2599F);
            this.xrlPerformanceQuantityMonth9.Name = "xrlPerformanceQuantityMonth9";
            this.xrlPerformanceQuantityMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQuantityMonth9.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQuantityMonth9.StylePriority.UseBorders = false;
            this.xrlPerformanceQuantityMonth9.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQuantityMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQuantityMonth9.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceQuantityMonth10.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceQuantityMonth10.Dpi = 254F;
            this.xrlPerformanceQuantityMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1584.854F, 175.2599F);
            this.xrlPerformanceQuantityMonth10.Name = "xrlPerformanceQuantityMonth10";
            this.xrlPerformanceQuantityMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQuantityMonth10.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQuantityMonth10.StylePriority.UseBorders = false;
            this.xrlPerformanceQuantityMonth10.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQuantityMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQuantityMonth10.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceQuantityMonth11.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceQuantityMonth11.Dpi = 254F;
            this.xrlPerformanceQuantityMonth11.LocationFloat = new DevExpress.Utils.PointFloat(1719.791F, 175.2599F);
            this.xrlPerformanceQuantityMonth11.Name = "xrlPerformanceQuantityMonth11";
            this.xrlPerformanceQuantityMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQuantityMonth11.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQuantityMonth11.StylePriority.UseBorders = false;
            this.xrlPerformanceQuantityMonth11.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQuantityMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQuantityMonth11.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceQuantityMonth12.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceQuantityMonth12.Dpi = 254F;
            this.xrlPerformanceQuantityMonth12.LocationFloat = new DevExpress.Utils.PointFloat(1854.729F, 175.2599F);
            this.xrlPerformanceQuantityMonth12.Name = "xrlPerformanceQuantityMonth12";
            this.xrlPerformanceQuantityMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQuantityMonth12.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQuantityMonth12.StylePriority.UseBorders = false;
            this.xrlPerformanceQuantityMonth12.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQuantityMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQuantityMonth12.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceQuantityMonthTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceQuantityMonthTotal.Dpi = 254F;
            this.xrlPerformanceQuantityMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(1989.666F, 175.2599F);
            this.xrlPerformanceQuantityMonthTotal.Name = "xrlPerformanceQuantityMonthTotal";
            this.xrlPerformanceQuantityMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQuantityMonthTotal.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQuantityMonthTotal.StylePriority.UseBorders = false;
            this.xrlPerformanceQuantityMonthTotal.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQuantityMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQuantityMonthTotal.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceQuantityMonth7.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceQuantityMonth7.Dpi = 254F;
            this.xrlPerformanceQuantityMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1180.042F, 175.2599F);
            this.xrlPerformanceQuantityMonth7.Name = "xrlPerformanceQuantityMonth7";
            this.xrlPerformanceQuantityMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQuantityMonth7.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQuantityMonth7.StylePriority.UseBorders = false;
            this.xrlPerformanceQuantityMonth7.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQuantityMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQuantityMonth7.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceQuantityMonth6.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceQuantityMonth6.Dpi = 254F;
            this.xrlPerformanceQuantityMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1045.104F, 175.2599F);
            this.xrlPerformanceQuantityMonth6.Name = "xrlPerformanceQuantityMonth6";
            this.xrlPerformanceQuantityMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQuantityMonth6.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQuantityMonth6.StylePriority.UseBorders = false;
            this.xrlPerformanceQuantityMonth6.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQuantityMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQuantityMonth6.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceQuantityMonth5.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceQuantityMonth5.Dpi = 254F;
            this.xrlPerformanceQuantityMonth5.LocationFloat = new DevExpress.Utils.PointFloat(910.1667F, 175.2599F);
            this.xrlPerformanceQuantityMonth5.Name = "xrlPerformanceQuantityMonth5";
            this.xrlPerformanceQuantityMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQuantityMonth5.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQuantityMonth5.StylePriority.UseBorders = false;
            this.xrlPerformanceQuantityMonth5.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQuantityMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQuantityMonth5.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceQuantityMonth4.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceQuantityMonth4.Dpi = 254F;
            this.xrlPerformanceQuantityMonth4.LocationFloat = new DevExpress.Utils.PointFloat(775.2292F, 175.2599F);
            this.xrlPerformanceQuantityMonth4.Name = "xrlPerformanceQuantityMonth4";
            this.xrlPerformanceQuantityMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQuantityMonth4.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQuantityMonth4.StylePriority.UseBorders = false;
            this.xrlPerformanceQuantityMonth4.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQuantityMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQuantityMonth4.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceQuantityMonth3.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceQuantityMonth3.Dpi = 254F;
            this.xrlPerformanceQuantityMonth3.LocationFloat = new DevExpress.Utils.PointFloat(640.2917F, 175.2599F);
            this.xrlPerformanceQuantityMonth3.Name = "xrlPerformanceQuantityMonth3";
            this.xrlPerformanceQuantityMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQuantityMonth3.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQuantityMonth3.StylePriority.UseBorders = false;
            this.xrlPerformanceQuantityMonth3.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQuantityMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQuantityMonth3.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceQuantityMonth2.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceQuantityMonth2.Dpi = 254F;
            this.xrlPerformanceQuantityMonth2.LocationFloat = new DevExpress.Utils.PointFloat(505.3542F, 175.2599F);
            this.xrlPerformanceQuantityMonth2.Name = "xrlPerformanceQuantityMonth2";
            this.xrlPerformanceQuantityMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQuantityMonth2.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQuantityMonth2.StylePriority.UseBorders = false;
            this.xrlPerformanceQuantityMonth2.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQuantityMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQuantityMonth2.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceQuantityMonth1.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceQuantityMonth1.Dpi = 254F;
            this.xrlPerformanceQuantityMonth1.LocationFloat = new DevExpress.Utils.PointFloat(370.4167F, 175.2599F);
            this.xrlPerformanceQuantityMonth1.Name = "xrlPerformanceQuantityMonth1";
            this.xrlPerformanceQuantityMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceQuantityMonth1.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceQuantityMonth1.StylePriority.UseBorders = false;
            this.xrlPerformanceQuantityMonth1.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceQuantityMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceQuantityMonth1.TextFormatString = "{0:n0}";
            //
            this.xrLabel66.Borders = ((DevExpress.XtraPrinting.BorderSide)(((
            DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel66.Dpi = 254F;
            this.xrLabel66.LocationFloat = new DevExpress.Utils.PointFloat(0F, 175.2599F);
            this.xrLabel66.Name = "xrLabel66";
            this.xrLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel66.SizeF = new System.Drawing.SizeF(370.4167F, 58.42001F);
            this.xrLabel66.StylePriority.UseBorders = false;
            this.xrLabel66.StylePriority.UseTextAlignment = false;
            this.xrLabel66.Text = "Miktar Performansı (15)";
            this.xrLabel66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // Hat Duruşu Performansı Satırı
            //
            this.xrlPerformanceLineStanceMonth8.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceLineStanceMonth8.Dpi = 254F;
            this.xrlPerformanceLineStanceMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1314.979F, 116.8399F);
            this.xrlPerformanceLineStanceMonth8.Name = "xrlPerformanceLineStanceMonth8";
            this.xrlPerformanceLineStanceMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceLineStanceMonth8.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceLineStanceMonth8.StylePriority.UseBorders = false;
            this.xrlPerformanceLineStanceMonth8.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceLineStanceMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceLineStanceMonth8.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceLineStanceMonth9.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceLineStanceMonth9.Dpi = 254F;
            this.xrlPerformanceLineStanceMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 116.8399F);
            this.xrlPerformanceLineStanceMonth9.Name = "xrlPerformanceLineStanceMonth9";
            this.xrlPerformanceLineStanceMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceLineStanceMonth9.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceLineStanceMonth9.StylePriority.UseBorders = false;
            this.xrlPerformanceLineStanceMonth9.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceLineStanceMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceLineStanceMonth9.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceLineStanceMonth10.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceLineStanceMonth10.Dpi = 254F;
            this.xrlPerformanceLineStanceMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1584.854F, 116.8399F);
            this.xrlPerformanceLineStanceMonth10.Name = "xrlPerformanceLineStanceMonth10";
            this.xrlPerformanceLineStanceMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceLineStanceMonth10.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceLineStanceMonth10.StylePriority.UseBorders = false;
            this.xrlPerformanceLineStanceMonth10.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceLineStanceMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceLineStanceMonth10.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceLineStanceMonth11.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceLineStanceMonth11.Dpi = 254F;
            this.xrlPerformanceLineStanceMonth11.LocationFloat = new DevExpress.Utils.PointFloat(1719.791F, 116.8399F);
            this.xrlPerformanceLineStanceMonth11.Name = "xrlPerformanceLineStanceMonth11";
            this.xrlPerformanceLineStanceMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceLineStanceMonth11.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceLineStanceMonth11.StylePriority.UseBorders = false;
            this.xrlPerformanceLineStanceMonth11.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceLineStanceMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceLineStanceMonth11.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceLineStanceMonth12.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceLineStanceMonth12.Dpi = 254F;
            this.xrlPerformanceLineStanceMonth12.LocationFloat = new DevExpress.Utils.PointFloat(1854.729F, 116.8399F);
            this.xrlPerformanceLineStanceMonth12.Name = "xrlPerformanceLineStanceMonth12";
            this.xrlPerformanceLineStanceMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceLineStanceMonth12.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceLineStanceMonth12.StylePriority.UseBorders = false;
            this.xrlPerformanceLineStanceMonth12.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceLineStanceMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceLineStanceMonth12.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceLineStanceMonthTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceLineStanceMonthTotal.Dpi = 254F;
            this.xrlPerformanceLineStanceMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(1989.666F, 116.8399F);
            this.xrlPerformanceLineStanceMonthTotal.Name = "xrlPerformanceLineStanceMonthTotal";
            this.xrlPerformanceLineStanceMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceLineStanceMonthTotal.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceLineStanceMonthTotal.StylePriority.UseBorders = false;
            this.xrlPerformanceLineStanceMonthTotal.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceLineStanceMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceLineStanceMonthTotal.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceLineStanceMonth7.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceLineStanceMonth7.Dpi = 254F;
            this.xrlPerformanceLineStanceMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1180.042F, 116.8399F);
            this.xrlPerformanceLineStanceMonth7.Name = "xrlPerformanceLineStanceMonth7";
            this.xrlPerformanceLineStanceMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceLineStanceMonth7.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceLineStanceMonth7.StylePriority.UseBorders = false;
            this.xrlPerformanceLineStanceMonth7.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceLineStanceMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceLineStanceMonth7.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceLineStanceMonth6.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceLineStanceMonth6.Dpi = 254F;
            this.xrlPerformanceLineStanceMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1045.104F, 116.8399F);
            this.xrlPerformanceLineStanceMonth6.Name = "xrlPerformanceLineStanceMonth6";
            this.xrlPerformanceLineStanceMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceLineStanceMonth6.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceLineStanceMonth6.StylePriority.UseBorders = false;
            this.xrlPerformanceLineStanceMonth6.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceLineStanceMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceLineStanceMonth6.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceLineStanceMonth5.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceLineStanceMonth5.Dpi = 254F;
            this.xrlPerformanceLineStanceMonth5.LocationFloat = new DevExpress.Utils.PointFloat(910.1667F, 116.8399F);
            this.xrlPerformanceLineStanceMonth5.Name = "xrlPerformanceLineStanceMonth5";
            this.xrlPerformanceLineStanceMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceLineStanceMonth5.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceLineStanceMonth5.StylePriority.UseBorders = false;
            this.xrlPerformanceLineStanceMonth5.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceLineStanceMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceLineStanceMonth5.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceLineStanceMonth4.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceLineStanceMonth4.Dpi = 254F;
            this.xrlPerformanceLineStanceMonth4.LocationFloat = new DevExpress.Utils.PointFloat(775.2292F, 116.8399F);
            this.xrlPerformanceLineStanceMonth4.Name = "xrlPerformanceLineStanceMonth4";
            this.xrlPerformanceLineStanceMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceLineStanceMonth4.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceLineStanceMonth4.StylePriority.UseBorders = false;
            this.xrlPerformanceLineStanceMonth4.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceLineStanceMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceLineStanceMonth4.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceLineStanceMonth3.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceLineStanceMonth3.Dpi = 254F;
            this.xrlPerformanceLineStanceMonth3.LocationFloat = new DevExpress.Utils.PointFloat(640.2917F, 116.8399F);
            this.xrlPerformanceLineStanceMonth3.Name = "xrlPerformanceLineStanceMonth3";
            this.xrlPerformanceLineStanceMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPerformanceLineStanceMonth3.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
            this.xrlPerformanceLineStanceMonth3.StylePriority.UseBorders = false;
            this.xrlPerformanceLineStanceMonth3.StylePriority.UseTextAlignment = false;
            this.xrlPerformanceLineStanceMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlPerformanceLineStanceMonth3.TextFormatString = "{0:n0}";
            //
            this.xrlPerformanceLineStanceMonth2.Borders = ((DevExpress.XtraPrinting.BorderSide)((
            DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlPerformanceLineStanceMonth2.Dpi = 254F;
        }
        #endregion
    }
    #endregion
}
