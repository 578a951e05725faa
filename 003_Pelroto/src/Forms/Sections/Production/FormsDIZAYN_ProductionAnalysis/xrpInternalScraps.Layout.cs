/*
 * Lays out an A4 report: a header with a chart and twelve monthly quantity and PPM columns,
 * one-cell detail rows and a signature footer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;

namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionAnalysis
{
    public partial class xrpInternalScraps : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Coordinates are in tenths of a millimetre, and each month column is about 122.33 wide,
        /// starting at x 426.74.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcText = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xpbMonth12 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xpbMonth11 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xpbMonth10 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xpbMonth9 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xpbMonth8 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xpbMonth7 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xpbMonth6 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xpbMonth5 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xpbMonth4 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xpbMonth3 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xpbMonth2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xpbMonth1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel102 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativePPM1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativePPM2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativePPM3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativePPM4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativePPM5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativePPM6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativePPM7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativePPM8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativePPM9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativePPM10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativePPM11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativePPM12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel89 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeScrap1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeScrap2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeScrap3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeScrap4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeScrap5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeScrap6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeScrap7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeScrap8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeScrap9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeScrap10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeScrap11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeScrap12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel76 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeProduced1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeProduced2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeProduced3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeProduced4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeProduced5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeProduced6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeProduced7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeProduced8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeProduced9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeProduced10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeProduced11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCumulativeProduced12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthPPM1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthPPM2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthPPM3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthPPM4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthPPM5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthPPM6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthPPM7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthPPM8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthPPM9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthPPM10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthPPM11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthPPM12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthScrap1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthScrap2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthScrap3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthScrap4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthScrap5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthScrap6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthScrap7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthScrap8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthScrap9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthScrap10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthScrap11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthScrap12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthProduced1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthProduced2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthProduced3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthProduced4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthProduced5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthProduced6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthProduced7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthProduced8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthProduced9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthProduced10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthProduced11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMonthProduced12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrcChart = new DevExpress.XtraReports.UI.XRChart();
            this.xrlChartTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrlPurpose = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTarget = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlReportPeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMethod = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlResponsible = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlRelatedProcess = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.xrCrossBandBox2 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 35.27776F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.StylePriority.UseBorders = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.Dpi = 254F;
            this.xrTable1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1900F, 35.27776F);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcText});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // xrtcText
            // 
            this.xrtcText.Dpi = 254F;
            this.xrtcText.Name = "xrtcText";
            this.xrtcText.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrtcText.Text = "xrtcText";
            this.xrtcText.Weight = 1;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xpbMonth12,
            this.xpbMonth11,
            this.xpbMonth10,
            this.xpbMonth9,
            this.xpbMonth8,
            this.xpbMonth7,
            this.xpbMonth6,
            this.xpbMonth5,
            this.xpbMonth4,
            this.xpbMonth3,
            this.xpbMonth2,
            this.xpbMonth1,
            this.xrLabel102,
            this.xrlCumulativePPM1,
            this.xrlCumulativePPM2,
            this.xrlCumulativePPM3,
            this.xrlCumulativePPM4,
            this.xrlCumulativePPM5,
            this.xrlCumulativePPM6,
            this.xrlCumulativePPM7,
            this.xrlCumulativePPM8,
            this.xrlCumulativePPM9,
            this.xrlCumulativePPM10,
            this.xrlCumulativePPM11,
            this.xrlCumulativePPM12,
            this.xrLabel89,
            this.xrlCumulativeScrap1,
            this.xrlCumulativeScrap2,
            this.xrlCumulativeScrap3,
            this.xrlCumulativeScrap4,
            this.xrlCumulativeScrap5,
            this.xrlCumulativeScrap6,
            this.xrlCumulativeScrap7,
            this.xrlCumulativeScrap8,
            this.xrlCumulativeScrap9,
            this.xrlCumulativeScrap10,
            this.xrlCumulativeScrap11,
            this.xrlCumulativeScrap12,
            this.xrLabel76,
            this.xrlCumulativeProduced1,
            this.xrlCumulativeProduced2,
            this.xrlCumulativeProduced3,
            this.xrlCumulativeProduced4,
            this.xrlCumulativeProduced5,
            this.xrlCumulativeProduced6,
            this.xrlCumulativeProduced7,
            this.xrlCumulativeProduced8,
            this.xrlCumulativeProduced9,
            this.xrlCumulativeProduced10,
            this.xrlCumulativeProduced11,
            this.xrlCumulativeProduced12,
            this.xrLabel63,
            this.xrlMonthPPM1,
            this.xrlMonthPPM2,
            this.xrlMonthPPM3,
            this.xrlMonthPPM4,
            this.xrlMonthPPM5,
            this.xrlMonthPPM6,
            this.xrlMonthPPM7,
            this.xrlMonthPPM8,
            this.xrlMonthPPM9,
            this.xrlMonthPPM10,
            this.xrlMonthPPM11,
            this.xrlMonthPPM12,
            this.xrLabel50,
            this.xrlMonthScrap1,
            this.xrlMonthScrap2,
            this.xrlMonthScrap3,
            this.xrlMonthScrap4,
            this.xrlMonthScrap5,
            this.xrlMonthScrap6,
            this.xrlMonthScrap7,
            this.xrlMonthScrap8,
            this.xrlMonthScrap9,
            this.xrlMonthScrap10,
            this.xrlMonthScrap11,
            this.xrlMonthScrap12,
            this.xrLabel37,
            this.xrlMonthProduced1,
            this.xrlMonthProduced2,
            this.xrlMonthProduced3,
            this.xrlMonthProduced4,
            this.xrlMonthProduced5,
            this.xrlMonthProduced6,
            this.xrlMonthProduced7,
            this.xrlMonthProduced8,
            this.xrlMonthProduced9,
            this.xrlMonthProduced10,
            this.xrlMonthProduced11,
            this.xrlMonthProduced12,
            this.xrLabel36,
            this.xrLabel35,
            this.xrLabel34,
            this.xrLabel33,
            this.xrLabel32,
            this.xrLabel31,
            this.xrLabel25,
            this.xrLabel24,
            this.xrLabel23,
            this.xrLabel22,
            this.xrLabel21,
            this.xrLabel20,
            this.xrLabel6,
            this.xrcChart,
            this.xrlChartTitle,
            this.xrLine4,
            this.xrlPurpose,
            this.xrlTarget,
            this.xrlReportPeriod,
            this.xrlMethod,
            this.xrlResponsible,
            this.xrlRelatedProcess,
            this.xrLabel14,
            this.xrLabel15,
            this.xrLabel16,
            this.xrLabel17,
            this.xrLabel18,
            this.xrLabel19,
            this.xrLabel12,
            this.xrLabel13,
            this.xrLabel10,
            this.xrLabel11,
            this.xrLabel9,
            this.xrLabel8,
            this.xrlPeriod,
            this.xrLabel7,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1,
            this.xrpbLogo,
            this.xrLine3,
            this.xrLine2,
            this.xrLine1});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 1349F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.StylePriority.UseBorders = false;
            // 
            // xpbMonth12
            // 
            this.xpbMonth12.Dpi = 254F;
            this.xpbMonth12.LocationFloat = new DevExpress.Utils.PointFloat(1772.376F, 1282.375F);
            this.xpbMonth12.Name = "xpbMonth12";
            this.xpbMonth12.SizeF = new System.Drawing.SizeF(122.3309F, 58.42004F);
            this.xpbMonth12.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xpbMonth11
            // 
            this.xpbMonth11.Dpi = 254F;
            this.xpbMonth11.LocationFloat = new DevExpress.Utils.PointFloat(1650.045F, 1283.059F);
            this.xpbMonth11.Name = "xpbMonth11";
            this.xpbMonth11.SizeF = new System.Drawing.SizeF(122.3309F, 58.42004F);
            this.xpbMonth11.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xpbMonth10
            // 
            this.xpbMonth10.Dpi = 254F;
            this.xpbMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1527.715F, 1282.375F);
            this.xpbMonth10.Name = "xpbMonth10";
            this.xpbMonth10.SizeF = new System.Drawing.SizeF(122.3309F, 58.42004F);
            this.xpbMonth10.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xpbMonth9
            // 
            this.xpbMonth9.Dpi = 254F;
            this.xpbMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1405.384F, 1282.375F);
            this.xpbMonth9.Name = "xpbMonth9";
            this.xpbMonth9.SizeF = new System.Drawing.SizeF(122.3309F, 58.42004F);
            this.xpbMonth9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xpbMonth8
            // 
            this.xpbMonth8.Dpi = 254F;
            this.xpbMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1283.053F, 1282.375F);
            this.xpbMonth8.Name = "xpbMonth8";
            this.xpbMonth8.SizeF = new System.Drawing.SizeF(122.3309F, 58.42004F);
            this.xpbMonth8.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xpbMonth7
            // 
            this.xpbMonth7.Dpi = 254F;
            this.xpbMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1160.722F, 1282.375F);
            this.xpbMonth7.Name = "xpbMonth7";
            this.xpbMonth7.SizeF = new System.Drawing.SizeF(122.3309F, 58.42004F);
            this.xpbMonth7.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xpbMonth6
            // 
            this.xpbMonth6.Dpi = 254F;
            this.xpbMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1038.391F, 1282.375F);
            this.xpbMonth6.Name = "xpbMonth6";
            this.xpbMonth6.SizeF = new System.Drawing.SizeF(122.3309F, 58.42004F);
            this.xpbMonth6.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xpbMonth5
            // 
            this.xpbMonth5.Dpi = 254F;
            this.xpbMonth5.LocationFloat = new DevExpress.Utils.PointFloat(916.0601F, 1282.375F);
            this.xpbMonth5.Name = "xpbMonth5";
            this.xpbMonth5.SizeF = new System.Drawing.SizeF(122.3309F, 58.42004F);
            this.xpbMonth5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xpbMonth4
            // 
            this.xpbMonth4.Dpi = 254F;
            this.xpbMonth4.LocationFloat = new DevExpress.Utils.PointFloat(793.7291F, 1282.375F);
            this.xpbMonth4.Name = "xpbMonth4";
            this.xpbMonth4.SizeF = new System.Drawing.SizeF(122.3309F, 58.42004F);
            this.xpbMonth4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xpbMonth3
            // 
            this.xpbMonth3.Dpi = 254F;
            this.xpbMonth3.LocationFloat = new DevExpress.Utils.PointFloat(671.3985F, 1282.375F);
            this.xpbMonth3.Name = "xpbMonth3";
            this.xpbMonth3.SizeF = new System.Drawing.SizeF(122.3309F, 58.42004F);
            this.xpbMonth3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xpbMonth2
            // 
            this.xpbMonth2.Dpi = 254F;
            this.xpbMonth2.LocationFloat = new DevExpress.Utils.PointFloat(549.0676F, 1282.375F);
            this.xpbMonth2.Name = "xpbMonth2";
            this.xpbMonth2.SizeF = new System.Drawing.SizeF(122.3309F, 58.42004F);
            this.xpbMonth2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xpbMonth1
            // 
            this.xpbMonth1.Dpi = 254F;
            this.xpbMonth1.LocationFloat = new DevExpress.Utils.PointFloat(426.7368F, 1282.375F);
            this.xpbMonth1.Name = "xpbMonth1";
            this.xpbMonth1.SizeF = new System.Drawing.SizeF(122.3309F, 58.42004F);
            this.xpbMonth1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xrLabel102
            // 
            this.xrLabel102.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel102.Dpi = 254F;
            this.xrLabel102.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel102.LocationFloat = new DevExpress.Utils.PointFloat(5.291656F, 1239.519F);
            this.xrLabel102.Name = "xrLabel102";
            this.xrLabel102.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel102.SizeF = new System.Drawing.SizeF(421.4452F, 42.8562F);
            this.xrLabel102.StylePriority.UseBorders = false;
            this.xrLabel102.StylePriority.UseFont = false;
            this.xrLabel102.StylePriority.UseTextAlignment = false;
            this.xrLabel102.Text = "Kümülatif PPM";
            this.xrLabel102.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlCumulativePPM1
            // 
            this.xrlCumulativePPM1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlCumulativePPM1.Dpi = 254F;
            this.xrlCumulativePPM1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativePPM1.LocationFloat = new DevExpress.Utils.PointFloat(426.7368F, 1239.519F);
            this.xrlCumulativePPM1.Name = "xrlCumulativePPM1";
            this.xrlCumulativePPM1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativePPM1.SizeF = new System.Drawing.SizeF(122.3309F, 42.8562F);
            this.xrlCumulativePPM1.StylePriority.UseBorders = false;
            this.xrlCumulativePPM1.StylePriority.UseFont = false;
            this.xrlCumulativePPM1.StylePriority.UseTextAlignment = false;
            this.xrlCumulativePPM1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativePPM2
            // 
            this.xrlCumulativePPM2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlCumulativePPM2.Dpi = 254F;
            this.xrlCumulativePPM2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativePPM2.LocationFloat = new DevExpress.Utils.PointFloat(549.0677F, 1239.519F);
            this.xrlCumulativePPM2.Name = "xrlCumulativePPM2";
            this.xrlCumulativePPM2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativePPM2.SizeF = new System.Drawing.SizeF(122.3308F, 42.85614F);
            this.xrlCumulativePPM2.StylePriority.UseBorders = false;
            this.xrlCumulativePPM2.StylePriority.UseFont = false;
            this.xrlCumulativePPM2.StylePriority.UseTextAlignment = false;
            this.xrlCumulativePPM2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativePPM3
            // 
            this.xrlCumulativePPM3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlCumulativePPM3.Dpi = 254F;
            this.xrlCumulativePPM3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativePPM3.LocationFloat = new DevExpress.Utils.PointFloat(671.3984F, 1239.519F);
            this.xrlCumulativePPM3.Name = "xrlCumulativePPM3";
            this.xrlCumulativePPM3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativePPM3.SizeF = new System.Drawing.SizeF(122.3307F, 42.85614F);
            this.xrlCumulativePPM3.StylePriority.UseBorders = false;
            this.xrlCumulativePPM3.StylePriority.UseFont = false;
            this.xrlCumulativePPM3.StylePriority.UseTextAlignment = false;
            this.xrlCumulativePPM3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativePPM4
            // 
            this.xrlCumulativePPM4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlCumulativePPM4.Dpi = 254F;
            this.xrlCumulativePPM4.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativePPM4.LocationFloat = new DevExpress.Utils.PointFloat(793.7294F, 1239.519F);
            this.xrlCumulativePPM4.Name = "xrlCumulativePPM4";
            this.xrlCumulativePPM4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativePPM4.SizeF = new System.Drawing.SizeF(122.3309F, 42.8562F);
            this.xrlCumulativePPM4.StylePriority.UseBorders = false;
            this.xrlCumulativePPM4.StylePriority.UseFont = false;
            this.xrlCumulativePPM4.StylePriority.UseTextAlignment = false;
            this.xrlCumulativePPM4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativePPM5
            // 
            this.xrlCumulativePPM5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlCumulativePPM5.Dpi = 254F;
            this.xrlCumulativePPM5.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativePPM5.LocationFloat = new DevExpress.Utils.PointFloat(916.0602F, 1239.519F);
            this.xrlCumulativePPM5.Name = "xrlCumulativePPM5";
            this.xrlCumulativePPM5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativePPM5.SizeF = new System.Drawing.SizeF(122.3308F, 42.8562F);
            this.xrlCumulativePPM5.StylePriority.UseBorders = false;
            this.xrlCumulativePPM5.StylePriority.UseFont = false;
            this.xrlCumulativePPM5.StylePriority.UseTextAlignment = false;
            this.xrlCumulativePPM5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativePPM6
            // 
            this.xrlCumulativePPM6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlCumulativePPM6.Dpi = 254F;
            this.xrlCumulativePPM6.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativePPM6.LocationFloat = new DevExpress.Utils.PointFloat(1038.391F, 1239.519F);
            this.xrlCumulativePPM6.Name = "xrlCumulativePPM6";
            this.xrlCumulativePPM6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativePPM6.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativePPM6.StylePriority.UseBorders = false;
            this.xrlCumulativePPM6.StylePriority.UseFont = false;
            this.xrlCumulativePPM6.StylePriority.UseTextAlignment = false;
            this.xrlCumulativePPM6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativePPM7
            // 
            this.xrlCumulativePPM7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlCumulativePPM7.Dpi = 254F;
            this.xrlCumulativePPM7.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativePPM7.LocationFloat = new DevExpress.Utils.PointFloat(1160.722F, 1239.519F);
            this.xrlCumulativePPM7.Name = "xrlCumulativePPM7";
            this.xrlCumulativePPM7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativePPM7.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativePPM7.StylePriority.UseBorders = false;
            this.xrlCumulativePPM7.StylePriority.UseFont = false;
            this.xrlCumulativePPM7.StylePriority.UseTextAlignment = false;
            this.xrlCumulativePPM7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativePPM8
            // 
            this.xrlCumulativePPM8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlCumulativePPM8.Dpi = 254F;
            this.xrlCumulativePPM8.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativePPM8.LocationFloat = new DevExpress.Utils.PointFloat(1283.053F, 1239.519F);
            this.xrlCumulativePPM8.Name = "xrlCumulativePPM8";
            this.xrlCumulativePPM8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativePPM8.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativePPM8.StylePriority.UseBorders = false;
            this.xrlCumulativePPM8.StylePriority.UseFont = false;
            this.xrlCumulativePPM8.StylePriority.UseTextAlignment = false;
            this.xrlCumulativePPM8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativePPM9
            // 
            this.xrlCumulativePPM9.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlCumulativePPM9.Dpi = 254F;
            this.xrlCumulativePPM9.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativePPM9.LocationFloat = new DevExpress.Utils.PointFloat(1405.384F, 1239.519F);
            this.xrlCumulativePPM9.Name = "xrlCumulativePPM9";
            this.xrlCumulativePPM9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativePPM9.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativePPM9.StylePriority.UseBorders = false;
            this.xrlCumulativePPM9.StylePriority.UseFont = false;
            this.xrlCumulativePPM9.StylePriority.UseTextAlignment = false;
            this.xrlCumulativePPM9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativePPM10
            // 
            this.xrlCumulativePPM10.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlCumulativePPM10.Dpi = 254F;
            this.xrlCumulativePPM10.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativePPM10.LocationFloat = new DevExpress.Utils.PointFloat(1527.715F, 1239.519F);
            this.xrlCumulativePPM10.Name = "xrlCumulativePPM10";
            this.xrlCumulativePPM10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativePPM10.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativePPM10.StylePriority.UseBorders = false;
            this.xrlCumulativePPM10.StylePriority.UseFont = false;
            this.xrlCumulativePPM10.StylePriority.UseTextAlignment = false;
            this.xrlCumulativePPM10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativePPM11
            // 
            this.xrlCumulativePPM11.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlCumulativePPM11.Dpi = 254F;
            this.xrlCumulativePPM11.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativePPM11.LocationFloat = new DevExpress.Utils.PointFloat(1650.046F, 1239.519F);
            this.xrlCumulativePPM11.Name = "xrlCumulativePPM11";
            this.xrlCumulativePPM11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativePPM11.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativePPM11.StylePriority.UseBorders = false;
            this.xrlCumulativePPM11.StylePriority.UseFont = false;
            this.xrlCumulativePPM11.StylePriority.UseTextAlignment = false;
            this.xrlCumulativePPM11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativePPM12
            // 
            this.xrlCumulativePPM12.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlCumulativePPM12.Dpi = 254F;
            this.xrlCumulativePPM12.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativePPM12.LocationFloat = new DevExpress.Utils.PointFloat(1772.377F, 1239.519F);
            this.xrlCumulativePPM12.Name = "xrlCumulativePPM12";
            this.xrlCumulativePPM12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativePPM12.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativePPM12.StylePriority.UseBorders = false;
            this.xrlCumulativePPM12.StylePriority.UseFont = false;
            this.xrlCumulativePPM12.StylePriority.UseTextAlignment = false;
            this.xrlCumulativePPM12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel89
            // 
            this.xrLabel89.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel89.Dpi = 254F;
            this.xrLabel89.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel89.LocationFloat = new DevExpress.Utils.PointFloat(5.291667F, 1196.663F);
            this.xrLabel89.Name = "xrLabel89";
            this.xrLabel89.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel89.SizeF = new System.Drawing.SizeF(421.4452F, 42.8562F);
            this.xrLabel89.StylePriority.UseBorders = false;
            this.xrLabel89.StylePriority.UseFont = false;
            this.xrLabel89.StylePriority.UseTextAlignment = false;
            this.xrLabel89.Text = "Kümülatif Toplam Hatalı Miktar";
            this.xrLabel89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlCumulativeScrap1
            // 
            this.xrlCumulativeScrap1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeScrap1.Dpi = 254F;
            this.xrlCumulativeScrap1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeScrap1.LocationFloat = new DevExpress.Utils.PointFloat(426.7369F, 1196.663F);
            this.xrlCumulativeScrap1.Name = "xrlCumulativeScrap1";
            this.xrlCumulativeScrap1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeScrap1.SizeF = new System.Drawing.SizeF(122.3309F, 42.8562F);
            this.xrlCumulativeScrap1.StylePriority.UseBorders = false;
            this.xrlCumulativeScrap1.StylePriority.UseFont = false;
            this.xrlCumulativeScrap1.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeScrap1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeScrap2
            // 
            this.xrlCumulativeScrap2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeScrap2.Dpi = 254F;
            this.xrlCumulativeScrap2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeScrap2.LocationFloat = new DevExpress.Utils.PointFloat(549.0677F, 1196.663F);
            this.xrlCumulativeScrap2.Name = "xrlCumulativeScrap2";
            this.xrlCumulativeScrap2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeScrap2.SizeF = new System.Drawing.SizeF(122.3308F, 42.85614F);
            this.xrlCumulativeScrap2.StylePriority.UseBorders = false;
            this.xrlCumulativeScrap2.StylePriority.UseFont = false;
            this.xrlCumulativeScrap2.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeScrap2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeScrap3
            // 
            this.xrlCumulativeScrap3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeScrap3.Dpi = 254F;
            this.xrlCumulativeScrap3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeScrap3.LocationFloat = new DevExpress.Utils.PointFloat(671.3984F, 1196.663F);
            this.xrlCumulativeScrap3.Name = "xrlCumulativeScrap3";
            this.xrlCumulativeScrap3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeScrap3.SizeF = new System.Drawing.SizeF(122.3307F, 42.85614F);
            this.xrlCumulativeScrap3.StylePriority.UseBorders = false;
            this.xrlCumulativeScrap3.StylePriority.UseFont = false;
            this.xrlCumulativeScrap3.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeScrap3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeScrap4
            // 
            this.xrlCumulativeScrap4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeScrap4.Dpi = 254F;
            this.xrlCumulativeScrap4.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeScrap4.LocationFloat = new DevExpress.Utils.PointFloat(793.7293F, 1196.663F);
            this.xrlCumulativeScrap4.Name = "xrlCumulativeScrap4";
            this.xrlCumulativeScrap4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeScrap4.SizeF = new System.Drawing.SizeF(122.3309F, 42.8562F);
            this.xrlCumulativeScrap4.StylePriority.UseBorders = false;
            this.xrlCumulativeScrap4.StylePriority.UseFont = false;
            this.xrlCumulativeScrap4.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeScrap4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeScrap5
            // 
            this.xrlCumulativeScrap5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeScrap5.Dpi = 254F;
            this.xrlCumulativeScrap5.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeScrap5.LocationFloat = new DevExpress.Utils.PointFloat(916.0602F, 1196.663F);
            this.xrlCumulativeScrap5.Name = "xrlCumulativeScrap5";
            this.xrlCumulativeScrap5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeScrap5.SizeF = new System.Drawing.SizeF(122.3308F, 42.8562F);
            this.xrlCumulativeScrap5.StylePriority.UseBorders = false;
            this.xrlCumulativeScrap5.StylePriority.UseFont = false;
            this.xrlCumulativeScrap5.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeScrap5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeScrap6
            // 
            this.xrlCumulativeScrap6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeScrap6.Dpi = 254F;
            this.xrlCumulativeScrap6.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeScrap6.LocationFloat = new DevExpress.Utils.PointFloat(1038.391F, 1196.663F);
            this.xrlCumulativeScrap6.Name = "xrlCumulativeScrap6";
            this.xrlCumulativeScrap6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeScrap6.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativeScrap6.StylePriority.UseBorders = false;
            this.xrlCumulativeScrap6.StylePriority.UseFont = false;
            this.xrlCumulativeScrap6.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeScrap6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeScrap7
            // 
            this.xrlCumulativeScrap7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeScrap7.Dpi = 254F;
            this.xrlCumulativeScrap7.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeScrap7.LocationFloat = new DevExpress.Utils.PointFloat(1160.722F, 1196.663F);
            this.xrlCumulativeScrap7.Name = "xrlCumulativeScrap7";
            this.xrlCumulativeScrap7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeScrap7.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativeScrap7.StylePriority.UseBorders = false;
            this.xrlCumulativeScrap7.StylePriority.UseFont = false;
            this.xrlCumulativeScrap7.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeScrap7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeScrap8
            // 
            this.xrlCumulativeScrap8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeScrap8.Dpi = 254F;
            this.xrlCumulativeScrap8.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeScrap8.LocationFloat = new DevExpress.Utils.PointFloat(1283.053F, 1196.663F);
            this.xrlCumulativeScrap8.Name = "xrlCumulativeScrap8";
            this.xrlCumulativeScrap8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeScrap8.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativeScrap8.StylePriority.UseBorders = false;
            this.xrlCumulativeScrap8.StylePriority.UseFont = false;
            this.xrlCumulativeScrap8.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeScrap8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeScrap9
            // 
            this.xrlCumulativeScrap9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeScrap9.Dpi = 254F;
            this.xrlCumulativeScrap9.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeScrap9.LocationFloat = new DevExpress.Utils.PointFloat(1405.384F, 1196.663F);
            this.xrlCumulativeScrap9.Name = "xrlCumulativeScrap9";
            this.xrlCumulativeScrap9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeScrap9.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativeScrap9.StylePriority.UseBorders = false;
            this.xrlCumulativeScrap9.StylePriority.UseFont = false;
            this.xrlCumulativeScrap9.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeScrap9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeScrap10
            // 
            this.xrlCumulativeScrap10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeScrap10.Dpi = 254F;
            this.xrlCumulativeScrap10.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeScrap10.LocationFloat = new DevExpress.Utils.PointFloat(1527.715F, 1196.663F);
            this.xrlCumulativeScrap10.Name = "xrlCumulativeScrap10";
            this.xrlCumulativeScrap10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeScrap10.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativeScrap10.StylePriority.UseBorders = false;
            this.xrlCumulativeScrap10.StylePriority.UseFont = false;
            this.xrlCumulativeScrap10.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeScrap10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeScrap11
            // 
            this.xrlCumulativeScrap11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeScrap11.Dpi = 254F;
            this.xrlCumulativeScrap11.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeScrap11.LocationFloat = new DevExpress.Utils.PointFloat(1650.046F, 1196.663F);
            this.xrlCumulativeScrap11.Name = "xrlCumulativeScrap11";
            this.xrlCumulativeScrap11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeScrap11.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativeScrap11.StylePriority.UseBorders = false;
            this.xrlCumulativeScrap11.StylePriority.UseFont = false;
            this.xrlCumulativeScrap11.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeScrap11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeScrap12
            // 
            this.xrlCumulativeScrap12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeScrap12.Dpi = 254F;
            this.xrlCumulativeScrap12.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeScrap12.LocationFloat = new DevExpress.Utils.PointFloat(1772.377F, 1196.663F);
            this.xrlCumulativeScrap12.Name = "xrlCumulativeScrap12";
            this.xrlCumulativeScrap12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeScrap12.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativeScrap12.StylePriority.UseBorders = false;
            this.xrlCumulativeScrap12.StylePriority.UseFont = false;
            this.xrlCumulativeScrap12.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeScrap12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel76
            // 
            this.xrLabel76.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel76.Dpi = 254F;
            this.xrLabel76.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel76.LocationFloat = new DevExpress.Utils.PointFloat(5.291667F, 1153.807F);
            this.xrLabel76.Name = "xrLabel76";
            this.xrLabel76.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel76.SizeF = new System.Drawing.SizeF(421.4452F, 42.8562F);
            this.xrLabel76.StylePriority.UseBorders = false;
            this.xrLabel76.StylePriority.UseFont = false;
            this.xrLabel76.StylePriority.UseTextAlignment = false;
            this.xrLabel76.Text = "Kümülatif Toplam (İç) Miktar";
            this.xrLabel76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlCumulativeProduced1
            // 
            this.xrlCumulativeProduced1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeProduced1.Dpi = 254F;
            this.xrlCumulativeProduced1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeProduced1.LocationFloat = new DevExpress.Utils.PointFloat(426.7369F, 1153.807F);
            this.xrlCumulativeProduced1.Name = "xrlCumulativeProduced1";
            this.xrlCumulativeProduced1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeProduced1.SizeF = new System.Drawing.SizeF(122.3309F, 42.8562F);
            this.xrlCumulativeProduced1.StylePriority.UseBorders = false;
            this.xrlCumulativeProduced1.StylePriority.UseFont = false;
            this.xrlCumulativeProduced1.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeProduced1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeProduced2
            // 
            this.xrlCumulativeProduced2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeProduced2.Dpi = 254F;
            this.xrlCumulativeProduced2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeProduced2.LocationFloat = new DevExpress.Utils.PointFloat(549.0677F, 1153.807F);
            this.xrlCumulativeProduced2.Name = "xrlCumulativeProduced2";
            this.xrlCumulativeProduced2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeProduced2.SizeF = new System.Drawing.SizeF(122.3308F, 42.85614F);
            this.xrlCumulativeProduced2.StylePriority.UseBorders = false;
            this.xrlCumulativeProduced2.StylePriority.UseFont = false;
            this.xrlCumulativeProduced2.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeProduced2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeProduced3
            // 
            this.xrlCumulativeProduced3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeProduced3.Dpi = 254F;
            this.xrlCumulativeProduced3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeProduced3.LocationFloat = new DevExpress.Utils.PointFloat(671.3984F, 1153.807F);
            this.xrlCumulativeProduced3.Name = "xrlCumulativeProduced3";
            this.xrlCumulativeProduced3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeProduced3.SizeF = new System.Drawing.SizeF(122.3307F, 42.85614F);
            this.xrlCumulativeProduced3.StylePriority.UseBorders = false;
            this.xrlCumulativeProduced3.StylePriority.UseFont = false;
            this.xrlCumulativeProduced3.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeProduced3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeProduced4
            // 
            this.xrlCumulativeProduced4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeProduced4.Dpi = 254F;
            this.xrlCumulativeProduced4.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeProduced4.LocationFloat = new DevExpress.Utils.PointFloat(793.7293F, 1153.807F);
            this.xrlCumulativeProduced4.Name = "xrlCumulativeProduced4";
            this.xrlCumulativeProduced4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeProduced4.SizeF = new System.Drawing.SizeF(122.3309F, 42.8562F);
            this.xrlCumulativeProduced4.StylePriority.UseBorders = false;
            this.xrlCumulativeProduced4.StylePriority.UseFont = false;
            this.xrlCumulativeProduced4.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeProduced4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeProduced5
            // 
            this.xrlCumulativeProduced5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeProduced5.Dpi = 254F;
            this.xrlCumulativeProduced5.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeProduced5.LocationFloat = new DevExpress.Utils.PointFloat(916.0602F, 1153.807F);
            this.xrlCumulativeProduced5.Name = "xrlCumulativeProduced5";
            this.xrlCumulativeProduced5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeProduced5.SizeF = new System.Drawing.SizeF(122.3308F, 42.8562F);
            this.xrlCumulativeProduced5.StylePriority.UseBorders = false;
            this.xrlCumulativeProduced5.StylePriority.UseFont = false;
            this.xrlCumulativeProduced5.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeProduced5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeProduced6
            // 
            this.xrlCumulativeProduced6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeProduced6.Dpi = 254F;
            this.xrlCumulativeProduced6.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeProduced6.LocationFloat = new DevExpress.Utils.PointFloat(1038.391F, 1153.807F);
            this.xrlCumulativeProduced6.Name = "xrlCumulativeProduced6";
            this.xrlCumulativeProduced6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeProduced6.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativeProduced6.StylePriority.UseBorders = false;
            this.xrlCumulativeProduced6.StylePriority.UseFont = false;
            this.xrlCumulativeProduced6.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeProduced6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeProduced7
            // 
            this.xrlCumulativeProduced7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeProduced7.Dpi = 254F;
            this.xrlCumulativeProduced7.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeProduced7.LocationFloat = new DevExpress.Utils.PointFloat(1160.722F, 1153.807F);
            this.xrlCumulativeProduced7.Name = "xrlCumulativeProduced7";
            this.xrlCumulativeProduced7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeProduced7.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativeProduced7.StylePriority.UseBorders = false;
            this.xrlCumulativeProduced7.StylePriority.UseFont = false;
            this.xrlCumulativeProduced7.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeProduced7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeProduced8
            // 
            this.xrlCumulativeProduced8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeProduced8.Dpi = 254F;
            this.xrlCumulativeProduced8.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeProduced8.LocationFloat = new DevExpress.Utils.PointFloat(1283.053F, 1153.807F);
            this.xrlCumulativeProduced8.Name = "xrlCumulativeProduced8";
            this.xrlCumulativeProduced8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeProduced8.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativeProduced8.StylePriority.UseBorders = false;
            this.xrlCumulativeProduced8.StylePriority.UseFont = false;
            this.xrlCumulativeProduced8.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeProduced8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeProduced9
            // 
            this.xrlCumulativeProduced9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeProduced9.Dpi = 254F;
            this.xrlCumulativeProduced9.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeProduced9.LocationFloat = new DevExpress.Utils.PointFloat(1405.384F, 1153.807F);
            this.xrlCumulativeProduced9.Name = "xrlCumulativeProduced9";
            this.xrlCumulativeProduced9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeProduced9.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativeProduced9.StylePriority.UseBorders = false;
            this.xrlCumulativeProduced9.StylePriority.UseFont = false;
            this.xrlCumulativeProduced9.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeProduced9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeProduced10
            // 
            this.xrlCumulativeProduced10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeProduced10.Dpi = 254F;
            this.xrlCumulativeProduced10.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeProduced10.LocationFloat = new DevExpress.Utils.PointFloat(1527.715F, 1153.807F);
            this.xrlCumulativeProduced10.Name = "xrlCumulativeProduced10";
            this.xrlCumulativeProduced10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeProduced10.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativeProduced10.StylePriority.UseBorders = false;
            this.xrlCumulativeProduced10.StylePriority.UseFont = false;
            this.xrlCumulativeProduced10.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeProduced10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeProduced11
            // 
            this.xrlCumulativeProduced11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeProduced11.Dpi = 254F;
            this.xrlCumulativeProduced11.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeProduced11.LocationFloat = new DevExpress.Utils.PointFloat(1650.046F, 1153.807F);
            this.xrlCumulativeProduced11.Name = "xrlCumulativeProduced11";
            this.xrlCumulativeProduced11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeProduced11.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativeProduced11.StylePriority.UseBorders = false;
            this.xrlCumulativeProduced11.StylePriority.UseFont = false;
            this.xrlCumulativeProduced11.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeProduced11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlCumulativeProduced12
            // 
            this.xrlCumulativeProduced12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlCumulativeProduced12.Dpi = 254F;
            this.xrlCumulativeProduced12.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlCumulativeProduced12.LocationFloat = new DevExpress.Utils.PointFloat(1772.377F, 1153.807F);
            this.xrlCumulativeProduced12.Name = "xrlCumulativeProduced12";
            this.xrlCumulativeProduced12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlCumulativeProduced12.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlCumulativeProduced12.StylePriority.UseBorders = false;
            this.xrlCumulativeProduced12.StylePriority.UseFont = false;
            this.xrlCumulativeProduced12.StylePriority.UseTextAlignment = false;
            this.xrlCumulativeProduced12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel63
            // 
            this.xrLabel63.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel63.Dpi = 254F;
            this.xrLabel63.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(5.291667F, 1110.951F);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(421.4452F, 42.8562F);
            this.xrLabel63.StylePriority.UseBorders = false;
            this.xrLabel63.StylePriority.UseFont = false;
            this.xrLabel63.StylePriority.UseTextAlignment = false;
            this.xrLabel63.Text = "Aylık PPM";
            this.xrLabel63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlMonthPPM1
            // 
            this.xrlMonthPPM1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthPPM1.Dpi = 254F;
            this.xrlMonthPPM1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthPPM1.LocationFloat = new DevExpress.Utils.PointFloat(426.7369F, 1110.951F);
            this.xrlMonthPPM1.Name = "xrlMonthPPM1";
            this.xrlMonthPPM1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthPPM1.SizeF = new System.Drawing.SizeF(122.3309F, 42.8562F);
            this.xrlMonthPPM1.StylePriority.UseBorders = false;
            this.xrlMonthPPM1.StylePriority.UseFont = false;
            this.xrlMonthPPM1.StylePriority.UseTextAlignment = false;
            this.xrlMonthPPM1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthPPM2
            // 
            this.xrlMonthPPM2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthPPM2.Dpi = 254F;
            this.xrlMonthPPM2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthPPM2.LocationFloat = new DevExpress.Utils.PointFloat(549.0677F, 1110.951F);
            this.xrlMonthPPM2.Name = "xrlMonthPPM2";
            this.xrlMonthPPM2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthPPM2.SizeF = new System.Drawing.SizeF(122.3308F, 42.85614F);
            this.xrlMonthPPM2.StylePriority.UseBorders = false;
            this.xrlMonthPPM2.StylePriority.UseFont = false;
            this.xrlMonthPPM2.StylePriority.UseTextAlignment = false;
            this.xrlMonthPPM2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthPPM3
            // 
            this.xrlMonthPPM3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthPPM3.Dpi = 254F;
            this.xrlMonthPPM3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthPPM3.LocationFloat = new DevExpress.Utils.PointFloat(671.3984F, 1110.951F);
            this.xrlMonthPPM3.Name = "xrlMonthPPM3";
            this.xrlMonthPPM3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthPPM3.SizeF = new System.Drawing.SizeF(122.3307F, 42.85614F);
            this.xrlMonthPPM3.StylePriority.UseBorders = false;
            this.xrlMonthPPM3.StylePriority.UseFont = false;
            this.xrlMonthPPM3.StylePriority.UseTextAlignment = false;
            this.xrlMonthPPM3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthPPM4
            // 
            this.xrlMonthPPM4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthPPM4.Dpi = 254F;
            this.xrlMonthPPM4.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthPPM4.LocationFloat = new DevExpress.Utils.PointFloat(793.7293F, 1110.951F);
            this.xrlMonthPPM4.Name = "xrlMonthPPM4";
            this.xrlMonthPPM4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthPPM4.SizeF = new System.Drawing.SizeF(122.3309F, 42.8562F);
            this.xrlMonthPPM4.StylePriority.UseBorders = false;
            this.xrlMonthPPM4.StylePriority.UseFont = false;
            this.xrlMonthPPM4.StylePriority.UseTextAlignment = false;
            this.xrlMonthPPM4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthPPM5
            // 
            this.xrlMonthPPM5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthPPM5.Dpi = 254F;
            this.xrlMonthPPM5.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthPPM5.LocationFloat = new DevExpress.Utils.PointFloat(916.0602F, 1110.951F);
            this.xrlMonthPPM5.Name = "xrlMonthPPM5";
            this.xrlMonthPPM5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthPPM5.SizeF = new System.Drawing.SizeF(122.3308F, 42.8562F);
            this.xrlMonthPPM5.StylePriority.UseBorders = false;
            this.xrlMonthPPM5.StylePriority.UseFont = false;
            this.xrlMonthPPM5.StylePriority.UseTextAlignment = false;
            this.xrlMonthPPM5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthPPM6
            // 
            this.xrlMonthPPM6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthPPM6.Dpi = 254F;
            this.xrlMonthPPM6.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthPPM6.LocationFloat = new DevExpress.Utils.PointFloat(1038.391F, 1110.951F);
            this.xrlMonthPPM6.Name = "xrlMonthPPM6";
            this.xrlMonthPPM6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthPPM6.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthPPM6.StylePriority.UseBorders = false;
            this.xrlMonthPPM6.StylePriority.UseFont = false;
            this.xrlMonthPPM6.StylePriority.UseTextAlignment = false;
            this.xrlMonthPPM6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthPPM7
            // 
            this.xrlMonthPPM7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthPPM7.Dpi = 254F;
            this.xrlMonthPPM7.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthPPM7.LocationFloat = new DevExpress.Utils.PointFloat(1160.722F, 1110.951F);
            this.xrlMonthPPM7.Name = "xrlMonthPPM7";
            this.xrlMonthPPM7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthPPM7.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthPPM7.StylePriority.UseBorders = false;
            this.xrlMonthPPM7.StylePriority.UseFont = false;
            this.xrlMonthPPM7.StylePriority.UseTextAlignment = false;
            this.xrlMonthPPM7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthPPM8
            // 
            this.xrlMonthPPM8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthPPM8.Dpi = 254F;
            this.xrlMonthPPM8.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthPPM8.LocationFloat = new DevExpress.Utils.PointFloat(1283.053F, 1110.951F);
            this.xrlMonthPPM8.Name = "xrlMonthPPM8";
            this.xrlMonthPPM8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthPPM8.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthPPM8.StylePriority.UseBorders = false;
            this.xrlMonthPPM8.StylePriority.UseFont = false;
            this.xrlMonthPPM8.StylePriority.UseTextAlignment = false;
            this.xrlMonthPPM8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthPPM9
            // 
            this.xrlMonthPPM9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthPPM9.Dpi = 254F;
            this.xrlMonthPPM9.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthPPM9.LocationFloat = new DevExpress.Utils.PointFloat(1405.384F, 1110.951F);
            this.xrlMonthPPM9.Name = "xrlMonthPPM9";
            this.xrlMonthPPM9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthPPM9.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthPPM9.StylePriority.UseBorders = false;
            this.xrlMonthPPM9.StylePriority.UseFont = false;
            this.xrlMonthPPM9.StylePriority.UseTextAlignment = false;
            this.xrlMonthPPM9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthPPM10
            // 
            this.xrlMonthPPM10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthPPM10.Dpi = 254F;
            this.xrlMonthPPM10.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthPPM10.LocationFloat = new DevExpress.Utils.PointFloat(1527.715F, 1110.951F);
            this.xrlMonthPPM10.Name = "xrlMonthPPM10";
            this.xrlMonthPPM10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthPPM10.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthPPM10.StylePriority.UseBorders = false;
            this.xrlMonthPPM10.StylePriority.UseFont = false;
            this.xrlMonthPPM10.StylePriority.UseTextAlignment = false;
            this.xrlMonthPPM10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthPPM11
            // 
            this.xrlMonthPPM11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthPPM11.Dpi = 254F;
            this.xrlMonthPPM11.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthPPM11.LocationFloat = new DevExpress.Utils.PointFloat(1650.046F, 1110.951F);
            this.xrlMonthPPM11.Name = "xrlMonthPPM11";
            this.xrlMonthPPM11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthPPM11.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthPPM11.StylePriority.UseBorders = false;
            this.xrlMonthPPM11.StylePriority.UseFont = false;
            this.xrlMonthPPM11.StylePriority.UseTextAlignment = false;
            this.xrlMonthPPM11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthPPM12
            // 
            this.xrlMonthPPM12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthPPM12.Dpi = 254F;
            this.xrlMonthPPM12.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthPPM12.LocationFloat = new DevExpress.Utils.PointFloat(1772.377F, 1110.951F);
            this.xrlMonthPPM12.Name = "xrlMonthPPM12";
            this.xrlMonthPPM12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthPPM12.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthPPM12.StylePriority.UseBorders = false;
            this.xrlMonthPPM12.StylePriority.UseFont = false;
            this.xrlMonthPPM12.StylePriority.UseTextAlignment = false;
            this.xrlMonthPPM12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel50
            // 
            this.xrLabel50.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel50.Dpi = 254F;
            this.xrLabel50.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(5.291667F, 1068.095F);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(421.4452F, 42.8562F);
            this.xrLabel50.StylePriority.UseBorders = false;
            this.xrLabel50.StylePriority.UseFont = false;
            this.xrLabel50.StylePriority.UseTextAlignment = false;
            this.xrLabel50.Text = "Toplam Hatalı Miktar";
            this.xrLabel50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlMonthScrap1
            // 
            this.xrlMonthScrap1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthScrap1.Dpi = 254F;
            this.xrlMonthScrap1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthScrap1.LocationFloat = new DevExpress.Utils.PointFloat(426.7369F, 1068.095F);
            this.xrlMonthScrap1.Name = "xrlMonthScrap1";
            this.xrlMonthScrap1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthScrap1.SizeF = new System.Drawing.SizeF(122.3309F, 42.8562F);
            this.xrlMonthScrap1.StylePriority.UseBorders = false;
            this.xrlMonthScrap1.StylePriority.UseFont = false;
            this.xrlMonthScrap1.StylePriority.UseTextAlignment = false;
            this.xrlMonthScrap1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthScrap2
            // 
            this.xrlMonthScrap2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthScrap2.Dpi = 254F;
            this.xrlMonthScrap2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthScrap2.LocationFloat = new DevExpress.Utils.PointFloat(549.0677F, 1068.095F);
            this.xrlMonthScrap2.Name = "xrlMonthScrap2";
            this.xrlMonthScrap2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthScrap2.SizeF = new System.Drawing.SizeF(122.3308F, 42.85614F);
            this.xrlMonthScrap2.StylePriority.UseBorders = false;
            this.xrlMonthScrap2.StylePriority.UseFont = false;
            this.xrlMonthScrap2.StylePriority.UseTextAlignment = false;
            this.xrlMonthScrap2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthScrap3
            // 
            this.xrlMonthScrap3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthScrap3.Dpi = 254F;
            this.xrlMonthScrap3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthScrap3.LocationFloat = new DevExpress.Utils.PointFloat(671.3984F, 1068.095F);
            this.xrlMonthScrap3.Name = "xrlMonthScrap3";
            this.xrlMonthScrap3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthScrap3.SizeF = new System.Drawing.SizeF(122.3307F, 42.85614F);
            this.xrlMonthScrap3.StylePriority.UseBorders = false;
            this.xrlMonthScrap3.StylePriority.UseFont = false;
            this.xrlMonthScrap3.StylePriority.UseTextAlignment = false;
            this.xrlMonthScrap3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthScrap4
            // 
            this.xrlMonthScrap4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthScrap4.Dpi = 254F;
            this.xrlMonthScrap4.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthScrap4.LocationFloat = new DevExpress.Utils.PointFloat(793.7293F, 1068.095F);
            this.xrlMonthScrap4.Name = "xrlMonthScrap4";
            this.xrlMonthScrap4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthScrap4.SizeF = new System.Drawing.SizeF(122.3309F, 42.8562F);
            this.xrlMonthScrap4.StylePriority.UseBorders = false;
            this.xrlMonthScrap4.StylePriority.UseFont = false;
            this.xrlMonthScrap4.StylePriority.UseTextAlignment = false;
            this.xrlMonthScrap4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthScrap5
            // 
            this.xrlMonthScrap5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthScrap5.Dpi = 254F;
            this.xrlMonthScrap5.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthScrap5.LocationFloat = new DevExpress.Utils.PointFloat(916.0602F, 1068.095F);
            this.xrlMonthScrap5.Name = "xrlMonthScrap5";
            this.xrlMonthScrap5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthScrap5.SizeF = new System.Drawing.SizeF(122.3308F, 42.8562F);
            this.xrlMonthScrap5.StylePriority.UseBorders = false;
            this.xrlMonthScrap5.StylePriority.UseFont = false;
            this.xrlMonthScrap5.StylePriority.UseTextAlignment = false;
            this.xrlMonthScrap5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthScrap6
            // 
            this.xrlMonthScrap6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthScrap6.Dpi = 254F;
            this.xrlMonthScrap6.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthScrap6.LocationFloat = new DevExpress.Utils.PointFloat(1038.391F, 1068.095F);
            this.xrlMonthScrap6.Name = "xrlMonthScrap6";
            this.xrlMonthScrap6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthScrap6.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthScrap6.StylePriority.UseBorders = false;
            this.xrlMonthScrap6.StylePriority.UseFont = false;
            this.xrlMonthScrap6.StylePriority.UseTextAlignment = false;
            this.xrlMonthScrap6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthScrap7
            // 
            this.xrlMonthScrap7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthScrap7.Dpi = 254F;
            this.xrlMonthScrap7.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthScrap7.LocationFloat = new DevExpress.Utils.PointFloat(1160.722F, 1068.095F);
            this.xrlMonthScrap7.Name = "xrlMonthScrap7";
            this.xrlMonthScrap7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthScrap7.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthScrap7.StylePriority.UseBorders = false;
            this.xrlMonthScrap7.StylePriority.UseFont = false;
            this.xrlMonthScrap7.StylePriority.UseTextAlignment = false;
            this.xrlMonthScrap7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthScrap8
            // 
            this.xrlMonthScrap8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthScrap8.Dpi = 254F;
            this.xrlMonthScrap8.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthScrap8.LocationFloat = new DevExpress.Utils.PointFloat(1283.053F, 1068.095F);
            this.xrlMonthScrap8.Name = "xrlMonthScrap8";
            this.xrlMonthScrap8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthScrap8.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthScrap8.StylePriority.UseBorders = false;
            this.xrlMonthScrap8.StylePriority.UseFont = false;
            this.xrlMonthScrap8.StylePriority.UseTextAlignment = false;
            this.xrlMonthScrap8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthScrap9
            // 
            this.xrlMonthScrap9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthScrap9.Dpi = 254F;
            this.xrlMonthScrap9.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthScrap9.LocationFloat = new DevExpress.Utils.PointFloat(1405.384F, 1068.095F);
            this.xrlMonthScrap9.Name = "xrlMonthScrap9";
            this.xrlMonthScrap9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthScrap9.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthScrap9.StylePriority.UseBorders = false;
            this.xrlMonthScrap9.StylePriority.UseFont = false;
            this.xrlMonthScrap9.StylePriority.UseTextAlignment = false;
            this.xrlMonthScrap9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthScrap10
            // 
            this.xrlMonthScrap10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthScrap10.Dpi = 254F;
            this.xrlMonthScrap10.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthScrap10.LocationFloat = new DevExpress.Utils.PointFloat(1527.715F, 1068.095F);
            this.xrlMonthScrap10.Name = "xrlMonthScrap10";
            this.xrlMonthScrap10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthScrap10.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthScrap10.StylePriority.UseBorders = false;
            this.xrlMonthScrap10.StylePriority.UseFont = false;
            this.xrlMonthScrap10.StylePriority.UseTextAlignment = false;
            this.xrlMonthScrap10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthScrap11
            // 
            this.xrlMonthScrap11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthScrap11.Dpi = 254F;
            this.xrlMonthScrap11.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthScrap11.LocationFloat = new DevExpress.Utils.PointFloat(1650.046F, 1068.095F);
            this.xrlMonthScrap11.Name = "xrlMonthScrap11";
            this.xrlMonthScrap11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthScrap11.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthScrap11.StylePriority.UseBorders = false;
            this.xrlMonthScrap11.StylePriority.UseFont = false;
            this.xrlMonthScrap11.StylePriority.UseTextAlignment = false;
            this.xrlMonthScrap11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthScrap12
            // 
            this.xrlMonthScrap12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthScrap12.Dpi = 254F;
            this.xrlMonthScrap12.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthScrap12.LocationFloat = new DevExpress.Utils.PointFloat(1772.377F, 1068.095F);
            this.xrlMonthScrap12.Name = "xrlMonthScrap12";
            this.xrlMonthScrap12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthScrap12.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthScrap12.StylePriority.UseBorders = false;
            this.xrlMonthScrap12.StylePriority.UseFont = false;
            this.xrlMonthScrap12.StylePriority.UseTextAlignment = false;
            this.xrlMonthScrap12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel37
            // 
            this.xrLabel37.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel37.Dpi = 254F;
            this.xrLabel37.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(5.291667F, 1025.239F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(421.4452F, 42.8562F);
            this.xrLabel37.StylePriority.UseBorders = false;
            this.xrLabel37.StylePriority.UseFont = false;
            this.xrLabel37.StylePriority.UseTextAlignment = false;
            this.xrLabel37.Text = "Toplam (İç) Miktar";
            this.xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlMonthProduced1
            // 
            this.xrlMonthProduced1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthProduced1.Dpi = 254F;
            this.xrlMonthProduced1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthProduced1.LocationFloat = new DevExpress.Utils.PointFloat(426.7369F, 1025.239F);
            this.xrlMonthProduced1.Name = "xrlMonthProduced1";
            this.xrlMonthProduced1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthProduced1.SizeF = new System.Drawing.SizeF(122.3309F, 42.8562F);
            this.xrlMonthProduced1.StylePriority.UseBorders = false;
            this.xrlMonthProduced1.StylePriority.UseFont = false;
            this.xrlMonthProduced1.StylePriority.UseTextAlignment = false;
            this.xrlMonthProduced1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthProduced2
            // 
            this.xrlMonthProduced2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthProduced2.Dpi = 254F;
            this.xrlMonthProduced2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthProduced2.LocationFloat = new DevExpress.Utils.PointFloat(549.0677F, 1025.239F);
            this.xrlMonthProduced2.Name = "xrlMonthProduced2";
            this.xrlMonthProduced2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthProduced2.SizeF = new System.Drawing.SizeF(122.3308F, 42.85614F);
            this.xrlMonthProduced2.StylePriority.UseBorders = false;
            this.xrlMonthProduced2.StylePriority.UseFont = false;
            this.xrlMonthProduced2.StylePriority.UseTextAlignment = false;
            this.xrlMonthProduced2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthProduced3
            // 
            this.xrlMonthProduced3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthProduced3.Dpi = 254F;
            this.xrlMonthProduced3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthProduced3.LocationFloat = new DevExpress.Utils.PointFloat(671.3984F, 1025.239F);
            this.xrlMonthProduced3.Name = "xrlMonthProduced3";
            this.xrlMonthProduced3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthProduced3.SizeF = new System.Drawing.SizeF(122.3307F, 42.85614F);
            this.xrlMonthProduced3.StylePriority.UseBorders = false;
            this.xrlMonthProduced3.StylePriority.UseFont = false;
            this.xrlMonthProduced3.StylePriority.UseTextAlignment = false;
            this.xrlMonthProduced3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthProduced4
            // 
            this.xrlMonthProduced4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthProduced4.Dpi = 254F;
            this.xrlMonthProduced4.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthProduced4.LocationFloat = new DevExpress.Utils.PointFloat(793.7293F, 1025.239F);
            this.xrlMonthProduced4.Name = "xrlMonthProduced4";
            this.xrlMonthProduced4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthProduced4.SizeF = new System.Drawing.SizeF(122.3309F, 42.8562F);
            this.xrlMonthProduced4.StylePriority.UseBorders = false;
            this.xrlMonthProduced4.StylePriority.UseFont = false;
            this.xrlMonthProduced4.StylePriority.UseTextAlignment = false;
            this.xrlMonthProduced4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthProduced5
            // 
            this.xrlMonthProduced5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthProduced5.Dpi = 254F;
            this.xrlMonthProduced5.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthProduced5.LocationFloat = new DevExpress.Utils.PointFloat(916.0602F, 1025.239F);
            this.xrlMonthProduced5.Name = "xrlMonthProduced5";
            this.xrlMonthProduced5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthProduced5.SizeF = new System.Drawing.SizeF(122.3308F, 42.8562F);
            this.xrlMonthProduced5.StylePriority.UseBorders = false;
            this.xrlMonthProduced5.StylePriority.UseFont = false;
            this.xrlMonthProduced5.StylePriority.UseTextAlignment = false;
            this.xrlMonthProduced5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthProduced6
            // 
            this.xrlMonthProduced6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthProduced6.Dpi = 254F;
            this.xrlMonthProduced6.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthProduced6.LocationFloat = new DevExpress.Utils.PointFloat(1038.391F, 1025.239F);
            this.xrlMonthProduced6.Name = "xrlMonthProduced6";
            this.xrlMonthProduced6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthProduced6.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthProduced6.StylePriority.UseBorders = false;
            this.xrlMonthProduced6.StylePriority.UseFont = false;
            this.xrlMonthProduced6.StylePriority.UseTextAlignment = false;
            this.xrlMonthProduced6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthProduced7
            // 
            this.xrlMonthProduced7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthProduced7.Dpi = 254F;
            this.xrlMonthProduced7.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthProduced7.LocationFloat = new DevExpress.Utils.PointFloat(1160.722F, 1025.239F);
            this.xrlMonthProduced7.Name = "xrlMonthProduced7";
            this.xrlMonthProduced7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthProduced7.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthProduced7.StylePriority.UseBorders = false;
            this.xrlMonthProduced7.StylePriority.UseFont = false;
            this.xrlMonthProduced7.StylePriority.UseTextAlignment = false;
            this.xrlMonthProduced7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthProduced8
            // 
            this.xrlMonthProduced8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthProduced8.Dpi = 254F;
            this.xrlMonthProduced8.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthProduced8.LocationFloat = new DevExpress.Utils.PointFloat(1283.053F, 1025.239F);
            this.xrlMonthProduced8.Name = "xrlMonthProduced8";
            this.xrlMonthProduced8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthProduced8.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthProduced8.StylePriority.UseBorders = false;
            this.xrlMonthProduced8.StylePriority.UseFont = false;
            this.xrlMonthProduced8.StylePriority.UseTextAlignment = false;
            this.xrlMonthProduced8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthProduced9
            // 
            this.xrlMonthProduced9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthProduced9.Dpi = 254F;
            this.xrlMonthProduced9.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthProduced9.LocationFloat = new DevExpress.Utils.PointFloat(1405.384F, 1025.239F);
            this.xrlMonthProduced9.Name = "xrlMonthProduced9";
            this.xrlMonthProduced9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthProduced9.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthProduced9.StylePriority.UseBorders = false;
            this.xrlMonthProduced9.StylePriority.UseFont = false;
            this.xrlMonthProduced9.StylePriority.UseTextAlignment = false;
            this.xrlMonthProduced9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthProduced10
            // 
            this.xrlMonthProduced10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthProduced10.Dpi = 254F;
            this.xrlMonthProduced10.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthProduced10.LocationFloat = new DevExpress.Utils.PointFloat(1527.715F, 1025.239F);
            this.xrlMonthProduced10.Name = "xrlMonthProduced10";
            this.xrlMonthProduced10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthProduced10.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthProduced10.StylePriority.UseBorders = false;
            this.xrlMonthProduced10.StylePriority.UseFont = false;
            this.xrlMonthProduced10.StylePriority.UseTextAlignment = false;
            this.xrlMonthProduced10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthProduced11
            // 
            this.xrlMonthProduced11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthProduced11.Dpi = 254F;
            this.xrlMonthProduced11.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthProduced11.LocationFloat = new DevExpress.Utils.PointFloat(1650.046F, 1025.239F);
            this.xrlMonthProduced11.Name = "xrlMonthProduced11";
            this.xrlMonthProduced11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthProduced11.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthProduced11.StylePriority.UseBorders = false;
            this.xrlMonthProduced11.StylePriority.UseFont = false;
            this.xrlMonthProduced11.StylePriority.UseTextAlignment = false;
            this.xrlMonthProduced11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlMonthProduced12
            // 
            this.xrlMonthProduced12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrlMonthProduced12.Dpi = 254F;
            this.xrlMonthProduced12.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.5F);
            this.xrlMonthProduced12.LocationFloat = new DevExpress.Utils.PointFloat(1772.377F, 1025.239F);
            this.xrlMonthProduced12.Name = "xrlMonthProduced12";
            this.xrlMonthProduced12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMonthProduced12.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrlMonthProduced12.StylePriority.UseBorders = false;
            this.xrlMonthProduced12.StylePriority.UseFont = false;
            this.xrlMonthProduced12.StylePriority.UseTextAlignment = false;
            this.xrlMonthProduced12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel36
            // 
            this.xrLabel36.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel36.Dpi = 254F;
            this.xrLabel36.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(1772.377F, 982.3829F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrLabel36.StylePriority.UseBorders = false;
            this.xrLabel36.StylePriority.UseFont = false;
            this.xrLabel36.StylePriority.UseTextAlignment = false;
            this.xrLabel36.Text = "Aralık";
            this.xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel35.Dpi = 254F;
            this.xrLabel35.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(1650.046F, 982.3826F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrLabel35.StylePriority.UseBorders = false;
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "Kasım";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel34
            // 
            this.xrLabel34.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel34.Dpi = 254F;
            this.xrLabel34.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(1527.715F, 982.3829F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrLabel34.StylePriority.UseBorders = false;
            this.xrLabel34.StylePriority.UseFont = false;
            this.xrLabel34.StylePriority.UseTextAlignment = false;
            this.xrLabel34.Text = "Ekim";
            this.xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel33
            // 
            this.xrLabel33.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(1405.384F, 982.3826F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrLabel33.StylePriority.UseBorders = false;
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.StylePriority.UseTextAlignment = false;
            this.xrLabel33.Text = "Eylül";
            this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel32.Dpi = 254F;
            this.xrLabel32.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(1283.053F, 982.3826F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrLabel32.StylePriority.UseBorders = false;
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.StylePriority.UseTextAlignment = false;
            this.xrLabel32.Text = "Ağustos";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel31
            // 
            this.xrLabel31.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel31.Dpi = 254F;
            this.xrLabel31.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(1160.722F, 982.3826F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrLabel31.StylePriority.UseBorders = false;
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "Temmuz";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel25.Dpi = 254F;
            this.xrLabel25.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(1038.391F, 982.3826F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(122.3309F, 42.85614F);
            this.xrLabel25.StylePriority.UseBorders = false;
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "Haziran";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel24
            // 
            this.xrLabel24.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel24.Dpi = 254F;
            this.xrLabel24.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(916.0602F, 982.3827F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(122.3308F, 42.8562F);
            this.xrLabel24.StylePriority.UseBorders = false;
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.Text = "Mayıs";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel23
            // 
            this.xrLabel23.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel23.Dpi = 254F;
            this.xrLabel23.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(793.7292F, 982.3827F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(122.3309F, 42.8562F);
            this.xrLabel23.StylePriority.UseBorders = false;
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.Text = "Nisan";
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel22.Dpi = 254F;
            this.xrLabel22.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(671.3984F, 982.3827F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(122.3307F, 42.85614F);
            this.xrLabel22.StylePriority.UseBorders = false;
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = "Mart";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel21.Dpi = 254F;
            this.xrLabel21.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(549.0677F, 982.3827F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(122.3308F, 42.85614F);
            this.xrLabel21.StylePriority.UseBorders = false;
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "Şubat";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(426.7369F, 982.3826F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(122.3309F, 42.8562F);
            this.xrLabel20.StylePriority.UseBorders = false;
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "Ocak";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.5F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(5.291667F, 982.3828F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(421.4452F, 42.8562F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "RAPORUN AMACI";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrcChart
            // 
            this.xrcChart.BorderColor = System.Drawing.Color.Black;
            this.xrcChart.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrcChart.Dpi = 254F;
            // 
            // xrcChart.Legend
            // 
            this.xrcChart.Legend.LegendID = -1;
            this.xrcChart.Legend.Name = "Default Legend";
            this.xrcChart.LocationFloat = new DevExpress.Utils.PointFloat(5.291667F, 493.0098F);
            this.xrcChart.Name = "xrcChart";
            this.xrcChart.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.xrcChart.SizeF = new System.Drawing.SizeF(1889.416F, 489.373F);
            // 
            // xrlChartTitle
            // 
            this.xrlChartTitle.Dpi = 254F;
            this.xrlChartTitle.Font = new DevExpress.Drawing.DXFont("Times New Roman", 14.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(162)))});
            this.xrlChartTitle.LocationFloat = new DevExpress.Utils.PointFloat(5.291663F, 417.7176F);
            this.xrlChartTitle.Name = "xrlChartTitle";
            this.xrlChartTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlChartTitle.SizeF = new System.Drawing.SizeF(1889.417F, 75.29227F);
            this.xrlChartTitle.StylePriority.UseFont = false;
            this.xrlChartTitle.StylePriority.UseTextAlignment = false;
            this.xrlChartTitle.Text = "OCAK AYI TOPLAM (İÇ ISKARTA) PPM GRAFİĞİ";
            this.xrlChartTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.Dpi = 254F;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 412.4276F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(1900F, 7.9375F);
            // 
            // xrlPurpose
            // 
            this.xrlPurpose.Dpi = 254F;
            this.xrlPurpose.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrlPurpose.LocationFloat = new DevExpress.Utils.PointFloat(384.1125F, 155.29F);
            this.xrlPurpose.Name = "xrlPurpose";
            this.xrlPurpose.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPurpose.SizeF = new System.Drawing.SizeF(1510.596F, 42.85625F);
            this.xrlPurpose.StylePriority.UseFont = false;
            this.xrlPurpose.StylePriority.UseTextAlignment = false;
            this.xrlPurpose.Text = "Toplam İç PPM\'leri Takip Etmek";
            this.xrlPurpose.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlTarget
            // 
            this.xrlTarget.Dpi = 254F;
            this.xrlTarget.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrlTarget.LocationFloat = new DevExpress.Utils.PointFloat(384.1125F, 198.1463F);
            this.xrlTarget.Name = "xrlTarget";
            this.xrlTarget.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlTarget.SizeF = new System.Drawing.SizeF(1510.596F, 42.85623F);
            this.xrlTarget.StylePriority.UseFont = false;
            this.xrlTarget.StylePriority.UseTextAlignment = false;
            this.xrlTarget.Text = "2000 PPM";
            this.xrlTarget.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlReportPeriod
            // 
            this.xrlReportPeriod.Dpi = 254F;
            this.xrlReportPeriod.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrlReportPeriod.LocationFloat = new DevExpress.Utils.PointFloat(384.1125F, 283.8589F);
            this.xrlReportPeriod.Name = "xrlReportPeriod";
            this.xrlReportPeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlReportPeriod.SizeF = new System.Drawing.SizeF(1510.596F, 42.85623F);
            this.xrlReportPeriod.StylePriority.UseFont = false;
            this.xrlReportPeriod.StylePriority.UseTextAlignment = false;
            this.xrlReportPeriod.Text = "Aylık";
            this.xrlReportPeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlMethod
            // 
            this.xrlMethod.Dpi = 254F;
            this.xrlMethod.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrlMethod.LocationFloat = new DevExpress.Utils.PointFloat(384.1125F, 241.0025F);
            this.xrlMethod.Name = "xrlMethod";
            this.xrlMethod.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlMethod.SizeF = new System.Drawing.SizeF(1510.596F, 42.85626F);
            this.xrlMethod.StylePriority.UseFont = false;
            this.xrlMethod.StylePriority.UseTextAlignment = false;
            this.xrlMethod.Text = "(Toplam Iskarta Parça Sayısı / Toplam Üretilen Parça Sayısı) * 1.000.000 = PPM";
            this.xrlMethod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlResponsible
            // 
            this.xrlResponsible.Dpi = 254F;
            this.xrlResponsible.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrlResponsible.LocationFloat = new DevExpress.Utils.PointFloat(384.1125F, 369.5713F);
            this.xrlResponsible.Name = "xrlResponsible";
            this.xrlResponsible.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlResponsible.SizeF = new System.Drawing.SizeF(1510.595F, 42.85629F);
            this.xrlResponsible.StylePriority.UseFont = false;
            this.xrlResponsible.StylePriority.UseTextAlignment = false;
            this.xrlResponsible.Text = "Kalite Müdürü";
            this.xrlResponsible.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlRelatedProcess
            // 
            this.xrlRelatedProcess.Dpi = 254F;
            this.xrlRelatedProcess.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrlRelatedProcess.LocationFloat = new DevExpress.Utils.PointFloat(384.1125F, 326.715F);
            this.xrlRelatedProcess.Name = "xrlRelatedProcess";
            this.xrlRelatedProcess.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlRelatedProcess.SizeF = new System.Drawing.SizeF(1510.596F, 42.85623F);
            this.xrlRelatedProcess.StylePriority.UseFont = false;
            this.xrlRelatedProcess.StylePriority.UseTextAlignment = false;
            this.xrlRelatedProcess.Text = "S08 Kalite Kontrol Süreci";
            this.xrlRelatedProcess.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(333.9976F, 155.29F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(50.11487F, 42.85625F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = ":";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(333.9976F, 198.1463F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(50.11487F, 42.85623F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = ":";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(333.9976F, 283.8589F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(50.11487F, 42.85623F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = ":";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(333.9976F, 241.0025F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(50.11487F, 42.85626F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = ":";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Dpi = 254F;
            this.xrLabel18.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(333.9976F, 369.5713F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(50.11487F, 42.85629F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = ":";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(333.9976F, 326.715F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(50.11487F, 42.85623F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = ":";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(5.291663F, 326.715F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(328.7059F, 42.85623F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "İLGİLİ SÜREÇ";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(5.291663F, 369.5713F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(328.7059F, 42.85629F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "RAPOR SORUMLUSU";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(5.291663F, 241.0025F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(328.7059F, 42.85626F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "ANALİZ YÖNTEMİ";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(5.291663F, 283.8588F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(328.7059F, 42.85623F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "RAPOR PERİYODU";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(5.291663F, 198.1463F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(328.7059F, 42.85623F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "YIL SONU HEDEF";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(5.291663F, 155.29F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(328.7059F, 42.85625F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "RAPORUN AMACI";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlPeriod
            // 
            this.xrlPeriod.Dpi = 254F;
            this.xrlPeriod.LocationFloat = new DevExpress.Utils.PointFloat(1629.409F, 5.291663F);
            this.xrlPeriod.Name = "xrlPeriod";
            this.xrlPeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlPeriod.SizeF = new System.Drawing.SizeF(265.2987F, 75F);
            this.xrlPeriod.StylePriority.UseTextAlignment = false;
            this.xrlPeriod.Text = "DÖNEM";
            this.xrlPeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(1629.409F, 75.00002F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(265.2987F, 75F);
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "S.08";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(1587.076F, 5.291663F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(42.33325F, 75F);
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = ":";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(1587.076F, 75.00002F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(42.33325F, 75F);
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = ":";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(1400F, 75.00002F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(187.076F, 75F);
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "RAPOR NO";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(1400F, 5.291663F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(187.076F, 75F);
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "DÖNEM";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 14.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(162)))});
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(394.7083F, 5.291663F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(1000.002F, 149.9983F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "TOPLAM (İÇ ISKARTA) PPM GRAFİĞİ";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.Dpi = 254F;
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(5.291663F, 5.291663F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(389.4167F, 144.7084F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xrLine3
            // 
            this.xrLine3.Dpi = 254F;
            this.xrLine3.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(1394.71F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(7.9375F, 150F);
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 254F;
            this.xrLine2.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(394.7083F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(7.9375F, 150F);
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 254F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1900F, 7.9375F);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel30,
            this.xrLabel29,
            this.xrLabel28,
            this.xrLabel27,
            this.xrLine6,
            this.xrLine5});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 172.4483F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabel30
            // 
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(955.29F, 96.25306F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(939.4178F, 70.63387F);
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.StylePriority.UseTextAlignment = false;
            this.xrLabel30.Text = "KALİTE MÜDÜRÜ";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Dpi = 254F;
            this.xrLabel29.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(5.291663F, 93.85001F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(944.7083F, 73.03693F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "KALİTE MÜHENDİSİ";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel28
            // 
            this.xrLabel28.Dpi = 254F;
            this.xrLabel28.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(955.2917F, 5.29171F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(939.416F, 78.59832F);
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.Text = "ONAY";
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Dpi = 254F;
            this.xrLabel27.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(5.291663F, 5.29171F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(944.7083F, 78.59832F);
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UseTextAlignment = false;
            this.xrLabel27.Text = "HAZIRLAYAN";
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine6
            // 
            this.xrLine6.Dpi = 254F;
            this.xrLine6.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(950F, 5.29F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(7.9375F, 164F);
            // 
            // xrLine5
            // 
            this.xrLine5.Dpi = 254F;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 83.89F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(1900F, 9.96F);
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.xrCrossBandBox1.Dpi = 254F;
            this.xrCrossBandBox1.EndBand = this.PageHeader;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 1346.771F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.TopMargin;
            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 98F);
            this.xrCrossBandBox1.WidthF = 1900F;
            // 
            // xrCrossBandBox2
            // 
            this.xrCrossBandBox2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.xrCrossBandBox2.Dpi = 254F;
            this.xrCrossBandBox2.EndBand = this.PageFooter;
            this.xrCrossBandBox2.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 172.1786F);
            this.xrCrossBandBox2.Name = "xrCrossBandBox2";
            this.xrCrossBandBox2.StartBand = this.PageFooter;
            this.xrCrossBandBox2.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox2.WidthF = 1900F;
            // 
            // xrpInternalScraps
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox2,
            this.xrCrossBandBox1});
            this.Dpi = 254F;
            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 100F, 100F);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrcChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
