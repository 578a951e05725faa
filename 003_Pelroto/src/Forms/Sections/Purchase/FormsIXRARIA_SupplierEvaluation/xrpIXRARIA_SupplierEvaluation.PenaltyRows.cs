using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering.Templates;
using VirtualPrintEngine;

namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_SupplierEvaluation
{
    public partial class xrpDIZAYN_SupplierEvaluation : DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
			// 
			// xrlPerformanceTotalMonth4
			// 
			this.xrlPerformanceTotalMonth4.StylePriority.UseBorders = false;
			this.xrlPerformanceTotalMonth4.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceTotalMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceTotalMonth4.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceTotalMonth3
			// 
			this.xrlPerformanceTotalMonth3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceTotalMonth3.Dpi = 254F;
			this.xrlPerformanceTotalMonth3.LocationFloat = new DevExpress.Utils.PointFloat(640.2917F, 467.36F);
			this.xrlPerformanceTotalMonth3.Name = "xrlPerformanceTotalMonth3";
			this.xrlPerformanceTotalMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceTotalMonth3.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceTotalMonth3.StylePriority.UseBorders = false;
			this.xrlPerformanceTotalMonth3.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceTotalMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceTotalMonth3.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceTotalMonth2
			// 
			this.xrlPerformanceTotalMonth2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceTotalMonth2.Dpi = 254F;
			this.xrlPerformanceTotalMonth2.LocationFloat = new DevExpress.Utils.PointFloat(505.3542F, 467.36F);
			this.xrlPerformanceTotalMonth2.Name = "xrlPerformanceTotalMonth2";
			this.xrlPerformanceTotalMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceTotalMonth2.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceTotalMonth2.StylePriority.UseBorders = false;
			this.xrlPerformanceTotalMonth2.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceTotalMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceTotalMonth2.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceTotalMonth1
			// 
			this.xrlPerformanceTotalMonth1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceTotalMonth1.Dpi = 254F;
			this.xrlPerformanceTotalMonth1.LocationFloat = new DevExpress.Utils.PointFloat(370.4167F, 467.36F);
			this.xrlPerformanceTotalMonth1.Name = "xrlPerformanceTotalMonth1";
			this.xrlPerformanceTotalMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceTotalMonth1.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceTotalMonth1.StylePriority.UseBorders = false;
			this.xrlPerformanceTotalMonth1.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceTotalMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceTotalMonth1.TextFormatString = "{0:n0}";
			// 
			// xrLabel136
			// 
			this.xrLabel136.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel136.Dpi = 254F;
			this.xrLabel136.LocationFloat = new DevExpress.Utils.PointFloat(0, 467.36F);
			this.xrLabel136.Name = "xrLabel136";
			this.xrLabel136.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel136.SizeF = new System.Drawing.SizeF(370.4167F, 58.41998F);
			this.xrLabel136.StylePriority.UseBorders = false;
			this.xrLabel136.StylePriority.UseTextAlignment = false;
			this.xrLabel136.Text = "Toplam Performans (30)";
			this.xrLabel136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlPerformanceFreightMonth8
			// 
			this.xrlPerformanceFreightMonth8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceFreightMonth8.Dpi = 254F;
			this.xrlPerformanceFreightMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1314.979F, 408.94F);
			this.xrlPerformanceFreightMonth8.Name = "xrlPerformanceFreightMonth8";
			this.xrlPerformanceFreightMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceFreightMonth8.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceFreightMonth8.StylePriority.UseBorders = false;
			this.xrlPerformanceFreightMonth8.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceFreightMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceFreightMonth8.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceFreightMonth9
			// 
			this.xrlPerformanceFreightMonth9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceFreightMonth9.Dpi = 254F;
			this.xrlPerformanceFreightMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 408.94F);
			this.xrlPerformanceFreightMonth9.Name = "xrlPerformanceFreightMonth9";
			this.xrlPerformanceFreightMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceFreightMonth9.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceFreightMonth9.StylePriority.UseBorders = false;
			this.xrlPerformanceFreightMonth9.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceFreightMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceFreightMonth9.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceFreightMonth10
			// 
			this.xrlPerformanceFreightMonth10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceFreightMonth10.Dpi = 254F;
			this.xrlPerformanceFreightMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1584.854F, 408.94F);
			this.xrlPerformanceFreightMonth10.Name = "xrlPerformanceFreightMonth10";
			this.xrlPerformanceFreightMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceFreightMonth10.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceFreightMonth10.StylePriority.UseBorders = false;
			this.xrlPerformanceFreightMonth10.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceFreightMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceFreightMonth10.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceFreightMonth11
			// 
			this.xrlPerformanceFreightMonth11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceFreightMonth11.Dpi = 254F;
			this.xrlPerformanceFreightMonth11.LocationFloat = new DevExpress.Utils.PointFloat(1719.791F, 408.94F);
			this.xrlPerformanceFreightMonth11.Name = "xrlPerformanceFreightMonth11";
			this.xrlPerformanceFreightMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceFreightMonth11.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceFreightMonth11.StylePriority.UseBorders = false;
			this.xrlPerformanceFreightMonth11.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceFreightMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceFreightMonth11.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceFreightMonth12
			// 
			this.xrlPerformanceFreightMonth12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceFreightMonth12.Dpi = 254F;
			this.xrlPerformanceFreightMonth12.LocationFloat = new DevExpress.Utils.PointFloat(1854.729F, 408.94F);
			this.xrlPerformanceFreightMonth12.Name = "xrlPerformanceFreightMonth12";
			this.xrlPerformanceFreightMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceFreightMonth12.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceFreightMonth12.StylePriority.UseBorders = false;
			this.xrlPerformanceFreightMonth12.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceFreightMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceFreightMonth12.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceFreightMonthTotal
			// 
			this.xrlPerformanceFreightMonthTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceFreightMonthTotal.Dpi = 254F;
			this.xrlPerformanceFreightMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(1989.666F, 408.94F);
			this.xrlPerformanceFreightMonthTotal.Name = "xrlPerformanceFreightMonthTotal";
			this.xrlPerformanceFreightMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceFreightMonthTotal.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceFreightMonthTotal.StylePriority.UseBorders = false;
			this.xrlPerformanceFreightMonthTotal.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceFreightMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceFreightMonthTotal.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceFreightMonth7
			// 
			this.xrlPerformanceFreightMonth7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceFreightMonth7.Dpi = 254F;
			this.xrlPerformanceFreightMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1180.042F, 408.94F);
			this.xrlPerformanceFreightMonth7.Name = "xrlPerformanceFreightMonth7";
			this.xrlPerformanceFreightMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceFreightMonth7.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceFreightMonth7.StylePriority.UseBorders = false;
			this.xrlPerformanceFreightMonth7.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceFreightMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceFreightMonth7.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceFreightMonth6
			// 
			this.xrlPerformanceFreightMonth6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceFreightMonth6.Dpi = 254F;
			this.xrlPerformanceFreightMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1045.104F, 408.94F);
			this.xrlPerformanceFreightMonth6.Name = "xrlPerformanceFreightMonth6";
			this.xrlPerformanceFreightMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceFreightMonth6.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceFreightMonth6.StylePriority.UseBorders = false;
			this.xrlPerformanceFreightMonth6.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceFreightMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceFreightMonth6.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceFreightMonth5
			// 
			this.xrlPerformanceFreightMonth5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceFreightMonth5.Dpi = 254F;
			this.xrlPerformanceFreightMonth5.LocationFloat = new DevExpress.Utils.PointFloat(910.1667F, 408.94F);
			this.xrlPerformanceFreightMonth5.Name = "xrlPerformanceFreightMonth5";
			this.xrlPerformanceFreightMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceFreightMonth5.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceFreightMonth5.StylePriority.UseBorders = false;
			this.xrlPerformanceFreightMonth5.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceFreightMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceFreightMonth5.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceFreightMonth4
			// 
			this.xrlPerformanceFreightMonth4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceFreightMonth4.Dpi = 254F;
			this.xrlPerformanceFreightMonth4.LocationFloat = new DevExpress.Utils.PointFloat(775.2292F, 408.94F);
			this.xrlPerformanceFreightMonth4.Name = "xrlPerformanceFreightMonth4";
			this.xrlPerformanceFreightMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceFreightMonth4.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceFreightMonth4.StylePriority.UseBorders = false;
			this.xrlPerformanceFreightMonth4.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceFreightMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceFreightMonth4.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceFreightMonth3
			// 
			this.xrlPerformanceFreightMonth3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceFreightMonth3.Dpi = 254F;
			this.xrlPerformanceFreightMonth3.LocationFloat = new DevExpress.Utils.PointFloat(640.2917F, 408.94F);
			this.xrlPerformanceFreightMonth3.Name = "xrlPerformanceFreightMonth3";
			this.xrlPerformanceFreightMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceFreightMonth3.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceFreightMonth3.StylePriority.UseBorders = false;
			this.xrlPerformanceFreightMonth3.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceFreightMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceFreightMonth3.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceFreightMonth2
			// 
			this.xrlPerformanceFreightMonth2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceFreightMonth2.Dpi = 254F;
			this.xrlPerformanceFreightMonth2.LocationFloat = new DevExpress.Utils.PointFloat(505.3542F, 408.94F);
			this.xrlPerformanceFreightMonth2.Name = "xrlPerformanceFreightMonth2";
			this.xrlPerformanceFreightMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceFreightMonth2.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceFreightMonth2.StylePriority.UseBorders = false;
			this.xrlPerformanceFreightMonth2.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceFreightMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceFreightMonth2.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceFreightMonth1
			// 
			this.xrlPerformanceFreightMonth1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceFreightMonth1.Dpi = 254F;
			this.xrlPerformanceFreightMonth1.LocationFloat = new DevExpress.Utils.PointFloat(370.4167F, 408.94F);
			this.xrlPerformanceFreightMonth1.Name = "xrlPerformanceFreightMonth1";
			this.xrlPerformanceFreightMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceFreightMonth1.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceFreightMonth1.StylePriority.UseBorders = false;
			this.xrlPerformanceFreightMonth1.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceFreightMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceFreightMonth1.TextFormatString = "{0:n0}";
			// 
			// xrLabel122
			// 
			this.xrLabel122.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel122.Dpi = 254F;
			this.xrLabel122.LocationFloat = new DevExpress.Utils.PointFloat(0, 408.94F);
			this.xrLabel122.Name = "xrLabel122";
			this.xrLabel122.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel122.SizeF = new System.Drawing.SizeF(370.4167F, 58.41998F);
			this.xrLabel122.StylePriority.UseBorders = false;
			this.xrLabel122.StylePriority.UseTextAlignment = false;
			this.xrLabel122.Text = "Navlun Puanı (-Puan)";
			this.xrLabel122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlPerformanceDOFMonth8
			// 
			this.xrlPerformanceDOFMonth8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDOFMonth8.Dpi = 254F;
			this.xrlPerformanceDOFMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1314.979F, 350.52F);
			this.xrlPerformanceDOFMonth8.Name = "xrlPerformanceDOFMonth8";
			this.xrlPerformanceDOFMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDOFMonth8.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDOFMonth8.StylePriority.UseBorders = false;
			this.xrlPerformanceDOFMonth8.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDOFMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDOFMonth8.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDOFMonth9
			// 
			this.xrlPerformanceDOFMonth9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDOFMonth9.Dpi = 254F;
			this.xrlPerformanceDOFMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 350.52F);
			this.xrlPerformanceDOFMonth9.Name = "xrlPerformanceDOFMonth9";
			this.xrlPerformanceDOFMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDOFMonth9.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDOFMonth9.StylePriority.UseBorders = false;
			this.xrlPerformanceDOFMonth9.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDOFMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDOFMonth9.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDOFMonth10
			// 
			this.xrlPerformanceDOFMonth10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDOFMonth10.Dpi = 254F;
			this.xrlPerformanceDOFMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1584.854F, 350.52F);
			this.xrlPerformanceDOFMonth10.Name = "xrlPerformanceDOFMonth10";
			this.xrlPerformanceDOFMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDOFMonth10.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDOFMonth10.StylePriority.UseBorders = false;
			this.xrlPerformanceDOFMonth10.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDOFMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDOFMonth10.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDOFMonth11
			// 
			this.xrlPerformanceDOFMonth11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDOFMonth11.Dpi = 254F;
			this.xrlPerformanceDOFMonth11.LocationFloat = new DevExpress.Utils.PointFloat(1719.791F, 350.52F);
			this.xrlPerformanceDOFMonth11.Name = "xrlPerformanceDOFMonth11";
			this.xrlPerformanceDOFMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDOFMonth11.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDOFMonth11.StylePriority.UseBorders = false;
			this.xrlPerformanceDOFMonth11.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDOFMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDOFMonth11.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDOFMonth12
			// 
			this.xrlPerformanceDOFMonth12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDOFMonth12.Dpi = 254F;
			this.xrlPerformanceDOFMonth12.LocationFloat = new DevExpress.Utils.PointFloat(1854.729F, 350.52F);
			this.xrlPerformanceDOFMonth12.Name = "xrlPerformanceDOFMonth12";
			this.xrlPerformanceDOFMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDOFMonth12.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDOFMonth12.StylePriority.UseBorders = false;
			this.xrlPerformanceDOFMonth12.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDOFMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDOFMonth12.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDOFMonthTotal
			// 
			this.xrlPerformanceDOFMonthTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDOFMonthTotal.Dpi = 254F;
			this.xrlPerformanceDOFMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(1989.666F, 350.52F);
			this.xrlPerformanceDOFMonthTotal.Name = "xrlPerformanceDOFMonthTotal";
			this.xrlPerformanceDOFMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDOFMonthTotal.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDOFMonthTotal.StylePriority.UseBorders = false;
			this.xrlPerformanceDOFMonthTotal.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDOFMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDOFMonthTotal.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDOFMonth7
			// 
			this.xrlPerformanceDOFMonth7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDOFMonth7.Dpi = 254F;
			this.xrlPerformanceDOFMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1180.042F, 350.52F);
			this.xrlPerformanceDOFMonth7.Name = "xrlPerformanceDOFMonth7";
			this.xrlPerformanceDOFMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDOFMonth7.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDOFMonth7.StylePriority.UseBorders = false;
			this.xrlPerformanceDOFMonth7.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDOFMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDOFMonth7.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDOFMonth6
			// 
			this.xrlPerformanceDOFMonth6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDOFMonth6.Dpi = 254F;
			this.xrlPerformanceDOFMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1045.104F, 350.52F);
			this.xrlPerformanceDOFMonth6.Name = "xrlPerformanceDOFMonth6";
			this.xrlPerformanceDOFMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDOFMonth6.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDOFMonth6.StylePriority.UseBorders = false;
			this.xrlPerformanceDOFMonth6.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDOFMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDOFMonth6.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDOFMonth5
			// 
			this.xrlPerformanceDOFMonth5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDOFMonth5.Dpi = 254F;
			this.xrlPerformanceDOFMonth5.LocationFloat = new DevExpress.Utils.PointFloat(910.1667F, 350.52F);
			this.xrlPerformanceDOFMonth5.Name = "xrlPerformanceDOFMonth5";
			this.xrlPerformanceDOFMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDOFMonth5.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDOFMonth5.StylePriority.UseBorders = false;
			this.xrlPerformanceDOFMonth5.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDOFMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDOFMonth5.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDOFMonth4
			// 
			this.xrlPerformanceDOFMonth4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDOFMonth4.Dpi = 254F;
			this.xrlPerformanceDOFMonth4.LocationFloat = new DevExpress.Utils.PointFloat(775.2292F, 350.52F);
			this.xrlPerformanceDOFMonth4.Name = "xrlPerformanceDOFMonth4";
			this.xrlPerformanceDOFMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDOFMonth4.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDOFMonth4.StylePriority.UseBorders = false;
			this.xrlPerformanceDOFMonth4.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDOFMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDOFMonth4.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDOFMonth3
			// 
			this.xrlPerformanceDOFMonth3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDOFMonth3.Dpi = 254F;
			this.xrlPerformanceDOFMonth3.LocationFloat = new DevExpress.Utils.PointFloat(640.2917F, 350.52F);
			this.xrlPerformanceDOFMonth3.Name = "xrlPerformanceDOFMonth3";
			this.xrlPerformanceDOFMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDOFMonth3.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDOFMonth3.StylePriority.UseBorders = false;
			this.xrlPerformanceDOFMonth3.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDOFMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDOFMonth3.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDOFMonth2
			// 
			this.xrlPerformanceDOFMonth2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDOFMonth2.Dpi = 254F;
			this.xrlPerformanceDOFMonth2.LocationFloat = new DevExpress.Utils.PointFloat(505.3542F, 350.52F);
			this.xrlPerformanceDOFMonth2.Name = "xrlPerformanceDOFMonth2";
			this.xrlPerformanceDOFMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDOFMonth2.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDOFMonth2.StylePriority.UseBorders = false;
			this.xrlPerformanceDOFMonth2.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDOFMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDOFMonth2.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDOFMonth1
			// 
			this.xrlPerformanceDOFMonth1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDOFMonth1.Dpi = 254F;
			this.xrlPerformanceDOFMonth1.LocationFloat = new DevExpress.Utils.PointFloat(370.4167F, 350.52F);
			this.xrlPerformanceDOFMonth1.Name = "xrlPerformanceDOFMonth1";
			this.xrlPerformanceDOFMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDOFMonth1.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDOFMonth1.StylePriority.UseBorders = false;
			this.xrlPerformanceDOFMonth1.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDOFMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDOFMonth1.TextFormatString = "{0:n0}";
			// 
			// xrLabel108
			// 
			this.xrLabel108.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel108.Dpi = 254F;
			this.xrLabel108.LocationFloat = new DevExpress.Utils.PointFloat(0, 350.52F);
			this.xrLabel108.Name = "xrLabel108";
			this.xrLabel108.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel108.SizeF = new System.Drawing.SizeF(370.4167F, 58.41998F);
			this.xrLabel108.StylePriority.UseBorders = false;
			this.xrLabel108.StylePriority.UseTextAlignment = false;
			this.xrLabel108.Text = "Döf Puanı (-Puan)";
			this.xrLabel108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlPerformanceDocumentMonth8
			// 
			this.xrlPerformanceDocumentMonth8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDocumentMonth8.Dpi = 254F;
			this.xrlPerformanceDocumentMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1314.979F, 292.0999F);
			this.xrlPerformanceDocumentMonth8.Name = "xrlPerformanceDocumentMonth8";
			this.xrlPerformanceDocumentMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDocumentMonth8.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDocumentMonth8.StylePriority.UseBorders = false;
			this.xrlPerformanceDocumentMonth8.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDocumentMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDocumentMonth8.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDocumentMonth9
			// 
			this.xrlPerformanceDocumentMonth9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDocumentMonth9.Dpi = 254F;
			this.xrlPerformanceDocumentMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 292.0999F);
			this.xrlPerformanceDocumentMonth9.Name = "xrlPerformanceDocumentMonth9";
			this.xrlPerformanceDocumentMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDocumentMonth9.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDocumentMonth9.StylePriority.UseBorders = false;
			this.xrlPerformanceDocumentMonth9.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDocumentMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDocumentMonth9.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDocumentMonth10
			// 
			this.xrlPerformanceDocumentMonth10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDocumentMonth10.Dpi = 254F;
			this.xrlPerformanceDocumentMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1584.854F, 292.0999F);
			this.xrlPerformanceDocumentMonth10.Name = "xrlPerformanceDocumentMonth10";
			this.xrlPerformanceDocumentMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDocumentMonth10.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDocumentMonth10.StylePriority.UseBorders = false;
			this.xrlPerformanceDocumentMonth10.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDocumentMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDocumentMonth10.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDocumentMonth11
			// 
			this.xrlPerformanceDocumentMonth11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDocumentMonth11.Dpi = 254F;
			this.xrlPerformanceDocumentMonth11.LocationFloat = new DevExpress.Utils.PointFloat(1719.791F, 292.0999F);
			this.xrlPerformanceDocumentMonth11.Name = "xrlPerformanceDocumentMonth11";
			this.xrlPerformanceDocumentMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDocumentMonth11.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDocumentMonth11.StylePriority.UseBorders = false;
			this.xrlPerformanceDocumentMonth11.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDocumentMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDocumentMonth11.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDocumentMonth12
			// 
			this.xrlPerformanceDocumentMonth12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDocumentMonth12.Dpi = 254F;
			this.xrlPerformanceDocumentMonth12.LocationFloat = new DevExpress.Utils.PointFloat(1854.729F, 292.0999F);
			this.xrlPerformanceDocumentMonth12.Name = "xrlPerformanceDocumentMonth12";
			this.xrlPerformanceDocumentMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDocumentMonth12.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDocumentMonth12.StylePriority.UseBorders = false;
			this.xrlPerformanceDocumentMonth12.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDocumentMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDocumentMonth12.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDocumentMonthTotal
			// 
			this.xrlPerformanceDocumentMonthTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDocumentMonthTotal.Dpi = 254F;
			this.xrlPerformanceDocumentMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(1989.666F, 292.0999F);
			this.xrlPerformanceDocumentMonthTotal.Name = "xrlPerformanceDocumentMonthTotal";
			this.xrlPerformanceDocumentMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDocumentMonthTotal.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDocumentMonthTotal.StylePriority.UseBorders = false;
			this.xrlPerformanceDocumentMonthTotal.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDocumentMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDocumentMonthTotal.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDocumentMonth7
			// 
			this.xrlPerformanceDocumentMonth7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDocumentMonth7.Dpi = 254F;
			this.xrlPerformanceDocumentMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1180.042F, 292.0999F);
			this.xrlPerformanceDocumentMonth7.Name = "xrlPerformanceDocumentMonth7";
			this.xrlPerformanceDocumentMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDocumentMonth7.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDocumentMonth7.StylePriority.UseBorders = false;
			this.xrlPerformanceDocumentMonth7.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDocumentMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDocumentMonth7.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDocumentMonth6
			// 
			this.xrlPerformanceDocumentMonth6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDocumentMonth6.Dpi = 254F;
			this.xrlPerformanceDocumentMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1045.104F, 292.0999F);
			this.xrlPerformanceDocumentMonth6.Name = "xrlPerformanceDocumentMonth6";
			this.xrlPerformanceDocumentMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDocumentMonth6.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDocumentMonth6.StylePriority.UseBorders = false;
			this.xrlPerformanceDocumentMonth6.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDocumentMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDocumentMonth6.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDocumentMonth5
			// 
			this.xrlPerformanceDocumentMonth5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDocumentMonth5.Dpi = 254F;
			this.xrlPerformanceDocumentMonth5.LocationFloat = new DevExpress.Utils.PointFloat(910.1667F, 292.0999F);
			this.xrlPerformanceDocumentMonth5.Name = "xrlPerformanceDocumentMonth5";
			this.xrlPerformanceDocumentMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDocumentMonth5.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDocumentMonth5.StylePriority.UseBorders = false;
			this.xrlPerformanceDocumentMonth5.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDocumentMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDocumentMonth5.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDocumentMonth4
			// 
			this.xrlPerformanceDocumentMonth4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDocumentMonth4.Dpi = 254F;
			this.xrlPerformanceDocumentMonth4.LocationFloat = new DevExpress.Utils.PointFloat(775.2292F, 292.0999F);
			this.xrlPerformanceDocumentMonth4.Name = "xrlPerformanceDocumentMonth4";
			this.xrlPerformanceDocumentMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDocumentMonth4.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDocumentMonth4.StylePriority.UseBorders = false;
			this.xrlPerformanceDocumentMonth4.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDocumentMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlPerformanceDocumentMonth4.TextFormatString = "{0:n0}";
			// 
			// xrlPerformanceDocumentMonth3
			// 
			this.xrlPerformanceDocumentMonth3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrlPerformanceDocumentMonth3.Dpi = 254F;
			this.xrlPerformanceDocumentMonth3.LocationFloat = new DevExpress.Utils.PointFloat(640.2917F, 292.0999F);
			this.xrlPerformanceDocumentMonth3.Name = "xrlPerformanceDocumentMonth3";
			this.xrlPerformanceDocumentMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlPerformanceDocumentMonth3.SizeF = new System.Drawing.SizeF(134.9375F, 58.42F);
			this.xrlPerformanceDocumentMonth3.StylePriority.UseBorders = false;
			this.xrlPerformanceDocumentMonth3.StylePriority.UseTextAlignment = false;
			this.xrlPerformanceDocumentMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        }

        #endregion
    }
}
