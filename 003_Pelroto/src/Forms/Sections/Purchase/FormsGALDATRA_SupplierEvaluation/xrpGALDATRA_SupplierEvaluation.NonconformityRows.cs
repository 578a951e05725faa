/*
 * Lays out the lower grid rows of monthly counts: each row has a caption cell, then month and
 * total cells showing whole numbers.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.Data;
using System.Data.SqlClient;
 
namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_SupplierEvaluation
{
    public partial class xrpGALDATRA_SupplierEvaluation : DevExpress.XtraReports.UI.XtraReport
    {

        #region Kodlar

        #region Alt Kısım Uygunsuzluk Miktarları (Fire, Kalite İade, Hat İade)
        /// <summary>
        /// Rows are 45 units apart and cells about 172 units wide; only caption cells draw a left
        /// border, which closes each row's grid.
        /// </summary>
        private void InitializeComponentPart3()
        { 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonthTotal).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonthTotal).SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonthTotal).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonthTotal).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonthTotal).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonthTotal).TextFormatString = "{0:n0}";
            // 
            // xrlInfoShipmentCountMonth12
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth12).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth12).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth12).LocationFloat = new DevExpress.Utils.PointFloat(2309.813F, 905.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth12).Name = "xrlInfoShipmentCountMonth12";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth12).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth12).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth12).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth12).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth12).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth12).TextFormatString = "{0:n0}";
            // 
            // xrlInfoShipmentCountMonth11
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth11).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth11).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth11).LocationFloat = new DevExpress.Utils.PointFloat(2137.834F, 905.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth11).Name = "xrlInfoShipmentCountMonth11";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth11).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth11).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth11).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth11).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth11).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth11).TextFormatString = "{0:n0}";
            // 
            // xrlInfoShipmentCountMonth10
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth10).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth10).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth10).LocationFloat = new DevExpress.Utils.PointFloat(1965.854F, 905.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth10).Name = "xrlInfoShipmentCountMonth10";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth10).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth10).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth10).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth10).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth10).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth10).TextFormatString = "{0:n0}";
            // 
            // xrlInfoShipmentCountMonth9
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth9).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth9).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth9).LocationFloat = new DevExpress.Utils.PointFloat(1793.875F, 905.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth9).Name = "xrlInfoShipmentCountMonth9";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth9).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth9).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth9).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth9).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth9).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth9).TextFormatString = "{0:n0}";
            // 
            // xrlInfoShipmentCountMonth8
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth8).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth8).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth8).LocationFloat = new DevExpress.Utils.PointFloat(1621.896F, 905.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth8).Name = "xrlInfoShipmentCountMonth8";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth8).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth8).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth8).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth8).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth8).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoShipmentCountMonth8).TextFormatString = "{0:n0}";
            // 
            // xrLabel209
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrLabel209).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrLabel209).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel209).LocationFloat = new DevExpress.Utils.PointFloat(0F, 950.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel209).Name = "xrLabel209";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel209).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel209).SizeF = new System.Drawing.SizeF(418.0417F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel209).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel209).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel209).Text = "Döf Sayısı";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel209).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlInfoDOFCountMonth1
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth1).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth1).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth1).LocationFloat = new DevExpress.Utils.PointFloat(418.0417F, 950.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth1).Name = "xrlInfoDOFCountMonth1";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth1).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth1).SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth1).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth1).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth1).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth1).TextFormatString = "{0:n0}";
            // 
            // xrlInfoDOFCountMonth2
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth2).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth2).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth2).LocationFloat = new DevExpress.Utils.PointFloat(590.0208F, 950.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth2).Name = "xrlInfoDOFCountMonth2";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth2).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth2).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth2).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth2).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth2).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth2).TextFormatString = "{0:n0}";
            // 
            // xrlInfoDOFCountMonth3
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth3).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth3).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth3).LocationFloat = new DevExpress.Utils.PointFloat(762F, 950.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth3).Name = "xrlInfoDOFCountMonth3";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth3).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth3).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth3).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth3).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth3).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth3).TextFormatString = "{0:n0}";
            // 
            // xrlInfoDOFCountMonth4
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth4).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth4).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth4).LocationFloat = new DevExpress.Utils.PointFloat(933.9792F, 950.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth4).Name = "xrlInfoDOFCountMonth4";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth4).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth4).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth4).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth4).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth4).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth4).TextFormatString = "{0:n0}";
            // 
            // xrlInfoDOFCountMonth5
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth5).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth5).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth5).LocationFloat = new DevExpress.Utils.PointFloat(1105.958F, 950.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth5).Name = "xrlInfoDOFCountMonth5";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth5).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth5).SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth5).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth5).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth5).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth5).TextFormatString = "{0:n0}";
            // 
            // xrlInfoDOFCountMonth6
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth6).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth6).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth6).LocationFloat = new DevExpress.Utils.PointFloat(1277.937F, 950.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth6).Name = "xrlInfoDOFCountMonth6";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth6).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth6).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth6).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth6).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth6).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth6).TextFormatString = "{0:n0}";
            // 
            // xrlInfoDOFCountMonth7
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth7).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth7).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth7).LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 950.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth7).Name = "xrlInfoDOFCountMonth7";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth7).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth7).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth7).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth7).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth7).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth7).TextFormatString = "{0:n0}";
            // 
            // xrlInfoDOFCountMonthTotal
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonthTotal).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonthTotal).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonthTotal).LocationFloat = new DevExpress.Utils.PointFloat(2481.792F, 950.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonthTotal).Name = "xrlInfoDOFCountMonthTotal";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonthTotal).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonthTotal).SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonthTotal).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonthTotal).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonthTotal).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonthTotal).TextFormatString = "{0:n0}";
            // 
            // xrlInfoDOFCountMonth12
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth12).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth12).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth12).LocationFloat = new DevExpress.Utils.PointFloat(2309.813F, 950.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth12).Name = "xrlInfoDOFCountMonth12";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth12).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth12).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth12).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth12).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth12).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth12).TextFormatString = "{0:n0}";
            // 
            // xrlInfoDOFCountMonth11
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth11).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth11).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth11).LocationFloat = new DevExpress.Utils.PointFloat(2137.834F, 950.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth11).Name = "xrlInfoDOFCountMonth11";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth11).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth11).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth11).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth11).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth11).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth11).TextFormatString = "{0:n0}";
            // 
            // xrlInfoDOFCountMonth10
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth10).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth10).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth10).LocationFloat = new DevExpress.Utils.PointFloat(1965.854F, 950.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth10).Name = "xrlInfoDOFCountMonth10";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth10).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth10).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth10).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth10).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth10).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth10).TextFormatString = "{0:n0}";
            // 
            // xrlInfoDOFCountMonth9
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth9).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth9).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth9).LocationFloat = new DevExpress.Utils.PointFloat(1793.875F, 950.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth9).Name = "xrlInfoDOFCountMonth9";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth9).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth9).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth9).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth9).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth9).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth9).TextFormatString = "{0:n0}";
            // 
            // xrlInfoDOFCountMonth8
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth8).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth8).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth8).LocationFloat = new DevExpress.Utils.PointFloat(1621.896F, 950.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth8).Name = "xrlInfoDOFCountMonth8";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth8).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth8).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth8).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth8).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth8).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoDOFCountMonth8).TextFormatString = "{0:n0}";
            // 
            // xrLabel223
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrLabel223).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrLabel223).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel223).LocationFloat = new DevExpress.Utils.PointFloat(0F, 995.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel223).Name = "xrLabel223";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel223).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel223).SizeF = new System.Drawing.SizeF(418.0417F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel223).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel223).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel223).Text = "Giriş Kalite İade";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel223).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlInfoInputReturnMonth1
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth1).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth1).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth1).LocationFloat = new DevExpress.Utils.PointFloat(418.0417F, 995.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth1).Name = "xrlInfoInputReturnMonth1";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth1).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth1).SizeF = new System.Drawing.SizeF(171.9792F, 45.00006F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth1).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth1).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth1).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth1).TextFormatString = "{0:n0}";
            // 
            // xrlInfoInputReturnMonth2
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth2).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth2).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth2).LocationFloat = new DevExpress.Utils.PointFloat(590.0208F, 995.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth2).Name = "xrlInfoInputReturnMonth2";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth2).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth2).SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth2).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth2).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth2).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth2).TextFormatString = "{0:n0}";
            // 
            // xrlInfoInputReturnMonth3
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth3).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth3).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth3).LocationFloat = new DevExpress.Utils.PointFloat(762F, 995.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth3).Name = "xrlInfoInputReturnMonth3";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth3).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth3).SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth3).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth3).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth3).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth3).TextFormatString = "{0:n0}";
            // 
            // xrlInfoInputReturnMonth4
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth4).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth4).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth4).LocationFloat = new DevExpress.Utils.PointFloat(933.9792F, 995.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth4).Name = "xrlInfoInputReturnMonth4";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth4).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth4).SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth4).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth4).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth4).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth4).TextFormatString = "{0:n0}";
            // 
            // xrlInfoInputReturnMonth5
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth5).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth5).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth5).LocationFloat = new DevExpress.Utils.PointFloat(1105.958F, 995.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth5).Name = "xrlInfoInputReturnMonth5";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth5).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth5).SizeF = new System.Drawing.SizeF(171.9792F, 45.00006F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth5).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth5).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth5).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth5).TextFormatString = "{0:n0}";
            // 
            // xrlInfoInputReturnMonth6
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth6).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth6).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth6).LocationFloat = new DevExpress.Utils.PointFloat(1277.937F, 995.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth6).Name = "xrlInfoInputReturnMonth6";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth6).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth6).SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth6).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth6).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth6).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth6).TextFormatString = "{0:n0}";
            // 
            // xrlInfoInputReturnMonth7
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth7).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth7).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth7).LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 995.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth7).Name = "xrlInfoInputReturnMonth7";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth7).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth7).SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth7).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth7).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth7).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth7).TextFormatString = "{0:n0}";
            // 
            // xrlInfoInputReturnMonthTotal
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonthTotal).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonthTotal).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonthTotal).LocationFloat = new DevExpress.Utils.PointFloat(2481.792F, 995.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonthTotal).Name = "xrlInfoInputReturnMonthTotal";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonthTotal).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonthTotal).SizeF = new System.Drawing.SizeF(171.9792F, 45.00006F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonthTotal).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonthTotal).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonthTotal).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonthTotal).TextFormatString = "{0:n0}";
            // 
            // xrlInfoInputReturnMonth12
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth12).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth12).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth12).LocationFloat = new DevExpress.Utils.PointFloat(2309.813F, 995.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth12).Name = "xrlInfoInputReturnMonth12";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth12).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth12).SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth12).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth12).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth12).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth12).TextFormatString = "{0:n0}";
            // 
            // xrlInfoInputReturnMonth11
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth11).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth11).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth11).LocationFloat = new DevExpress.Utils.PointFloat(2137.834F, 995.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth11).Name = "xrlInfoInputReturnMonth11";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth11).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth11).SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth11).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth11).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth11).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth11).TextFormatString = "{0:n0}";
            // 
            // xrlInfoInputReturnMonth10
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth10).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth10).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth10).LocationFloat = new DevExpress.Utils.PointFloat(1965.854F, 995.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth10).Name = "xrlInfoInputReturnMonth10";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth10).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth10).SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth10).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth10).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth10).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth10).TextFormatString = "{0:n0}";
            // 
            // xrlInfoInputReturnMonth9
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth9).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth9).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth9).LocationFloat = new DevExpress.Utils.PointFloat(1793.875F, 995.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth9).Name = "xrlInfoInputReturnMonth9";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth9).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth9).SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth9).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth9).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth9).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth9).TextFormatString = "{0:n0}";
            // 
            // xrlInfoInputReturnMonth8
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth8).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth8).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth8).LocationFloat = new DevExpress.Utils.PointFloat(1621.896F, 995.6784F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth8).Name = "xrlInfoInputReturnMonth8";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth8).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth8).SizeF = new System.Drawing.SizeF(171.9791F, 45.00006F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth8).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth8).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth8).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoInputReturnMonth8).TextFormatString = "{0:n0}";
            // 
            // xrLabel237
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrLabel237).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrLabel237).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel237).LocationFloat = new DevExpress.Utils.PointFloat(0F, 1040.678F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel237).Name = "xrLabel237";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel237).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel237).SizeF = new System.Drawing.SizeF(418.0417F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel237).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel237).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel237).Text = "Hattan İade";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel237).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlInfoLineReturnMonth1
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth1).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth1).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth1).LocationFloat = new DevExpress.Utils.PointFloat(418.0417F, 1040.678F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth1).Name = "xrlInfoLineReturnMonth1";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth1).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth1).SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth1).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth1).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth1).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth1).TextFormatString = "{0:n0}";
            // 
            // xrlInfoLineReturnMonth2
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth2).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth2).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth2).LocationFloat = new DevExpress.Utils.PointFloat(590.0208F, 1040.678F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth2).Name = "xrlInfoLineReturnMonth2";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth2).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth2).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth2).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth2).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth2).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth2).TextFormatString = "{0:n0}";
            // 
            // xrlInfoLineReturnMonth3
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth3).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth3).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth3).LocationFloat = new DevExpress.Utils.PointFloat(762F, 1040.678F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth3).Name = "xrlInfoLineReturnMonth3";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth3).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth3).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth3).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth3).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth3).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth3).TextFormatString = "{0:n0}";
            // 
            // xrlInfoLineReturnMonth4
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth4).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth4).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth4).LocationFloat = new DevExpress.Utils.PointFloat(933.9792F, 1040.678F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth4).Name = "xrlInfoLineReturnMonth4";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth4).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth4).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth4).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth4).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth4).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth4).TextFormatString = "{0:n0}";
            // 
            // xrlInfoLineReturnMonth5
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth5).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth5).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth5).LocationFloat = new DevExpress.Utils.PointFloat(1105.958F, 1040.678F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth5).Name = "xrlInfoLineReturnMonth5";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth5).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth5).SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth5).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth5).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth5).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth5).TextFormatString = "{0:n0}";
            // 
            // xrlInfoLineReturnMonth6
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth6).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth6).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth6).LocationFloat = new DevExpress.Utils.PointFloat(1277.937F, 1040.678F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth6).Name = "xrlInfoLineReturnMonth6";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth6).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth6).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth6).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth6).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth6).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth6).TextFormatString = "{0:n0}";
            // 
            // xrlInfoLineReturnMonth7
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth7).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth7).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth7).LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 1040.678F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth7).Name = "xrlInfoLineReturnMonth7";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth7).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth7).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth7).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth7).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth7).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth7).TextFormatString = "{0:n0}";
            // 
            // xrlInfoLineReturnMonthTotal
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonthTotal).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonthTotal).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonthTotal).LocationFloat = new DevExpress.Utils.PointFloat(2481.792F, 1040.678F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonthTotal).Name = "xrlInfoLineReturnMonthTotal";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonthTotal).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonthTotal).SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonthTotal).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonthTotal).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonthTotal).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonthTotal).TextFormatString = "{0:n0}";
            // 
            // xrlInfoLineReturnMonth12
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth12).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth12).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth12).LocationFloat = new DevExpress.Utils.PointFloat(2309.813F, 1040.678F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth12).Name = "xrlInfoLineReturnMonth12";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth12).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth12).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth12).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth12).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth12).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth12).TextFormatString = "{0:n0}";
            // 
            // xrlInfoLineReturnMonth11
            // 
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth11).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth11).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth11).LocationFloat = new DevExpress.Utils.PointFloat(2137.834F, 1040.678F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth11).Name = "xrlInfoLineReturnMonth11";
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth11).Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth11).SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            ((DevExpress.XtraReports.UI.XRControl)xrlInfoLineReturnMonth11).StylePriority.UseBorders = false;
        }
    }
}
#endregion
#endregion
