namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_SupplierEvaluation
{
    partial class xrpDIZAYN_SupplierEvaluation
    {
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrlInfoTotalPPMMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoTotalPPMMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoTotalPPMMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoTotalPPMMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoTotalPPMMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoTotalPPMMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoTotalPPMMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoTotalPPMMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoTotalPPMMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoTotalPPMMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoTotalPPMMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoTotalPPMMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoTotalPPMMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel306 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel153 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel154 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel155 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel156 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel157 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel158 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel159 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel160 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel161 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel162 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel163 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel164 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel165 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel166 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoOrderQuantityMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoOrderQuantityMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoOrderQuantityMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoOrderQuantityMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoOrderQuantityMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoOrderQuantityMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoOrderQuantityMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoOrderQuantityMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoOrderQuantityMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoOrderQuantityMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoOrderQuantityMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoOrderQuantityMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoOrderQuantityMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel180 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel181 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoReceivedQuantityMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoReceivedQuantityMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoReceivedQuantityMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoReceivedQuantityMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoReceivedQuantityMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoReceivedQuantityMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoReceivedQuantityMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoReceivedQuantityMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoReceivedQuantityMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoReceivedQuantityMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoReceivedQuantityMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoReceivedQuantityMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoReceivedQuantityMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel195 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoShipmentCountMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoShipmentCountMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoShipmentCountMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoShipmentCountMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoShipmentCountMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoShipmentCountMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoShipmentCountMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoShipmentCountMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoShipmentCountMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoShipmentCountMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoShipmentCountMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoShipmentCountMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoShipmentCountMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel209 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoDOFCountMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoDOFCountMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoDOFCountMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoDOFCountMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoDOFCountMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoDOFCountMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoDOFCountMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoDOFCountMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoDOFCountMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoDOFCountMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoDOFCountMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoDOFCountMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoDOFCountMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel223 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoInputReturnMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoInputReturnMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoInputReturnMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoInputReturnMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoInputReturnMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoInputReturnMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoInputReturnMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoInputReturnMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoInputReturnMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoInputReturnMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoInputReturnMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoInputReturnMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoInputReturnMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel237 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoLineReturnMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoLineReturnMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoLineReturnMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoLineReturnMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoLineReturnMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoLineReturnMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoLineReturnMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoLineReturnMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoLineReturnMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoLineReturnMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoLineReturnMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoLineReturnMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoLineReturnMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel265 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoFreightCountMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoFreightCountMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoFreightCountMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoFreightCountMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoFreightCountMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoFreightCountMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoFreightCountMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoFreightCountMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoFreightCountMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoFreightCountMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoFreightCountMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoFreightCountMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlInfoFreightCountMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel152 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceResult = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceClassMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceClassMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceClassMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceClassMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceClassMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceClassMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceClassMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceClassMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceClassMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceClassMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceClassMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceClassMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceClassMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel150 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceTotalMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceTotalMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceTotalMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceTotalMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceTotalMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceTotalMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceTotalMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceTotalMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceTotalMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceTotalMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceTotalMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceTotalMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceTotalMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel136 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceFreightMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceFreightMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceFreightMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceFreightMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceFreightMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceFreightMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceFreightMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceFreightMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceFreightMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceFreightMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceFreightMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceFreightMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceFreightMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel122 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDOFMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDOFMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDOFMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDOFMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDOFMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDOFMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDOFMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDOFMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDOFMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDOFMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDOFMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDOFMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDOFMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel108 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDocumentMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDocumentMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDocumentMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDocumentMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDocumentMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDocumentMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDocumentMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDocumentMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDocumentMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDocumentMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDocumentMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDocumentMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDocumentMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel94 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDeadlineMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDeadlineMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDeadlineMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDeadlineMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDeadlineMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDeadlineMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDeadlineMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDeadlineMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDeadlineMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDeadlineMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDeadlineMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDeadlineMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceDeadlineMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel80 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQuantityMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQuantityMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQuantityMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQuantityMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQuantityMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQuantityMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQuantityMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQuantityMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQuantityMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQuantityMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQuantityMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQuantityMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQuantityMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel66 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceLineStanceMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceLineStanceMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceLineStanceMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceLineStanceMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceLineStanceMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceLineStanceMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceLineStanceMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceLineStanceMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceLineStanceMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceLineStanceMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceLineStanceMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceLineStanceMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceLineStanceMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQualityMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQualityMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQualityMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQualityMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQualityMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQualityMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQualityMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQualityMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQualityMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQualityMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQualityMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQualityMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            xrlPerformanceQualityMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrChart1 = new DevExpress.XtraReports.UI.XRChart();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrlStartDate = new DevExpress.XtraReports.UI.XRLabel();
            xrlEndDate = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrlTitle = new DevExpress.XtraReports.UI.XRLabel();
            xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)xrChart1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrlInfoTotalPPMMonth8, xrlInfoTotalPPMMonth9, xrlInfoTotalPPMMonth10, xrlInfoTotalPPMMonth11, xrlInfoTotalPPMMonth12, xrlInfoTotalPPMMonthTotal, xrlInfoTotalPPMMonth7, xrlInfoTotalPPMMonth6, xrlInfoTotalPPMMonth5, xrlInfoTotalPPMMonth4, xrlInfoTotalPPMMonth3, xrlInfoTotalPPMMonth2, xrlInfoTotalPPMMonth1, xrLabel306, xrLabel153, xrLabel154, xrLabel155, xrLabel156, xrLabel157, xrLabel158, xrLabel159, xrLabel160, xrLabel161, xrLabel162, xrLabel163, xrLabel164, xrLabel165, xrLabel166, xrlInfoOrderQuantityMonth8, xrlInfoOrderQuantityMonth9, xrlInfoOrderQuantityMonth10, xrlInfoOrderQuantityMonth11, xrlInfoOrderQuantityMonth12, xrlInfoOrderQuantityMonthTotal, xrlInfoOrderQuantityMonth7, xrlInfoOrderQuantityMonth6, xrlInfoOrderQuantityMonth5, xrlInfoOrderQuantityMonth4, xrlInfoOrderQuantityMonth3, xrlInfoOrderQuantityMonth2, xrlInfoOrderQuantityMonth1, xrLabel180, xrLabel181, xrlInfoReceivedQuantityMonth1, xrlInfoReceivedQuantityMonth2, xrlInfoReceivedQuantityMonth3, xrlInfoReceivedQuantityMonth4, xrlInfoReceivedQuantityMonth5, xrlInfoReceivedQuantityMonth6, xrlInfoReceivedQuantityMonth7, xrlInfoReceivedQuantityMonthTotal, xrlInfoReceivedQuantityMonth12, xrlInfoReceivedQuantityMonth11, xrlInfoReceivedQuantityMonth10, xrlInfoReceivedQuantityMonth9, xrlInfoReceivedQuantityMonth8, xrLabel195, xrlInfoShipmentCountMonth1, xrlInfoShipmentCountMonth2, xrlInfoShipmentCountMonth3, xrlInfoShipmentCountMonth4, xrlInfoShipmentCountMonth5, xrlInfoShipmentCountMonth6, xrlInfoShipmentCountMonth7, xrlInfoShipmentCountMonthTotal, xrlInfoShipmentCountMonth12, xrlInfoShipmentCountMonth11, xrlInfoShipmentCountMonth10, xrlInfoShipmentCountMonth9, xrlInfoShipmentCountMonth8, xrLabel209, xrlInfoDOFCountMonth1, xrlInfoDOFCountMonth2, xrlInfoDOFCountMonth3, xrlInfoDOFCountMonth4, xrlInfoDOFCountMonth5, xrlInfoDOFCountMonth6, xrlInfoDOFCountMonth7, xrlInfoDOFCountMonthTotal, xrlInfoDOFCountMonth12, xrlInfoDOFCountMonth11, xrlInfoDOFCountMonth10, xrlInfoDOFCountMonth9, xrlInfoDOFCountMonth8, xrLabel223, xrlInfoInputReturnMonth1, xrlInfoInputReturnMonth2, xrlInfoInputReturnMonth3, xrlInfoInputReturnMonth4, xrlInfoInputReturnMonth5, xrlInfoInputReturnMonth6, xrlInfoInputReturnMonth7, xrlInfoInputReturnMonthTotal, xrlInfoInputReturnMonth12, xrlInfoInputReturnMonth11, xrlInfoInputReturnMonth10, xrlInfoInputReturnMonth9, xrlInfoInputReturnMonth8, xrLabel237, xrlInfoLineReturnMonth1, xrlInfoLineReturnMonth2, xrlInfoLineReturnMonth3, xrlInfoLineReturnMonth4, xrlInfoLineReturnMonth5, xrlInfoLineReturnMonth6, xrlInfoLineReturnMonth7, xrlInfoLineReturnMonthTotal, xrlInfoLineReturnMonth12, xrlInfoLineReturnMonth11, xrlInfoLineReturnMonth10, xrlInfoLineReturnMonth9, xrlInfoLineReturnMonth8, xrLabel265, xrlInfoFreightCountMonth1, xrlInfoFreightCountMonth2, xrlInfoFreightCountMonth3, xrlInfoFreightCountMonth4, xrlInfoFreightCountMonth5, xrlInfoFreightCountMonth6, xrlInfoFreightCountMonth7, xrlInfoFreightCountMonthTotal, xrlInfoFreightCountMonth12, xrlInfoFreightCountMonth11, xrlInfoFreightCountMonth10, xrlInfoFreightCountMonth9, xrlInfoFreightCountMonth8, xrLabel152, xrlPerformanceResult, xrlPerformanceClassMonth8, xrlPerformanceClassMonth9, xrlPerformanceClassMonth10, xrlPerformanceClassMonth11, xrlPerformanceClassMonth12, xrlPerformanceClassMonthTotal, xrlPerformanceClassMonth7, xrlPerformanceClassMonth6, xrlPerformanceClassMonth5, xrlPerformanceClassMonth4, xrlPerformanceClassMonth3, xrlPerformanceClassMonth2, xrlPerformanceClassMonth1, xrLabel150, xrlPerformanceTotalMonth8, xrlPerformanceTotalMonth9, xrlPerformanceTotalMonth10, xrlPerformanceTotalMonth11, xrlPerformanceTotalMonth12, xrlPerformanceTotalMonthTotal, xrlPerformanceTotalMonth7, xrlPerformanceTotalMonth6, xrlPerformanceTotalMonth5, xrlPerformanceTotalMonth4, xrlPerformanceTotalMonth3, xrlPerformanceTotalMonth2, xrlPerformanceTotalMonth1, xrLabel136, xrlPerformanceFreightMonth8, xrlPerformanceFreightMonth9, xrlPerformanceFreightMonth10, xrlPerformanceFreightMonth11, xrlPerformanceFreightMonth12, xrlPerformanceFreightMonthTotal, xrlPerformanceFreightMonth7, xrlPerformanceFreightMonth6, xrlPerformanceFreightMonth5, xrlPerformanceFreightMonth4, xrlPerformanceFreightMonth3, xrlPerformanceFreightMonth2, xrlPerformanceFreightMonth1, xrLabel122, xrlPerformanceDOFMonth8, xrlPerformanceDOFMonth9, xrlPerformanceDOFMonth10, xrlPerformanceDOFMonth11, xrlPerformanceDOFMonth12, xrlPerformanceDOFMonthTotal, xrlPerformanceDOFMonth7, xrlPerformanceDOFMonth6, xrlPerformanceDOFMonth5, xrlPerformanceDOFMonth4, xrlPerformanceDOFMonth3, xrlPerformanceDOFMonth2, xrlPerformanceDOFMonth1, xrLabel108, xrlPerformanceDocumentMonth8, xrlPerformanceDocumentMonth9, xrlPerformanceDocumentMonth10, xrlPerformanceDocumentMonth11, xrlPerformanceDocumentMonth12, xrlPerformanceDocumentMonthTotal, xrlPerformanceDocumentMonth7, xrlPerformanceDocumentMonth6, xrlPerformanceDocumentMonth5, xrlPerformanceDocumentMonth4, xrlPerformanceDocumentMonth3, xrlPerformanceDocumentMonth2, xrlPerformanceDocumentMonth1, xrLabel94, xrlPerformanceDeadlineMonth8, xrlPerformanceDeadlineMonth9, xrlPerformanceDeadlineMonth10, xrlPerformanceDeadlineMonth11, xrlPerformanceDeadlineMonth12, xrlPerformanceDeadlineMonthTotal, xrlPerformanceDeadlineMonth7, xrlPerformanceDeadlineMonth6, xrlPerformanceDeadlineMonth5, xrlPerformanceDeadlineMonth4, xrlPerformanceDeadlineMonth3, xrlPerformanceDeadlineMonth2, xrlPerformanceDeadlineMonth1, xrLabel80, xrlPerformanceQuantityMonth8, xrlPerformanceQuantityMonth9, xrlPerformanceQuantityMonth10, xrlPerformanceQuantityMonth11, xrlPerformanceQuantityMonth12, xrlPerformanceQuantityMonthTotal, xrlPerformanceQuantityMonth7, xrlPerformanceQuantityMonth6, xrlPerformanceQuantityMonth5, xrlPerformanceQuantityMonth4, xrlPerformanceQuantityMonth3, xrlPerformanceQuantityMonth2, xrlPerformanceQuantityMonth1, xrLabel66, xrlPerformanceLineStanceMonth8, xrlPerformanceLineStanceMonth9, xrlPerformanceLineStanceMonth10, xrlPerformanceLineStanceMonth11, xrlPerformanceLineStanceMonth12, xrlPerformanceLineStanceMonthTotal, xrlPerformanceLineStanceMonth7, xrlPerformanceLineStanceMonth6, xrlPerformanceLineStanceMonth5, xrlPerformanceLineStanceMonth4, xrlPerformanceLineStanceMonth3, xrlPerformanceLineStanceMonth2, xrlPerformanceLineStanceMonth1, xrLabel52, xrLabel25, xrlPerformanceQualityMonth1, xrlPerformanceQualityMonth2, xrlPerformanceQualityMonth3, xrlPerformanceQualityMonth4, xrlPerformanceQualityMonth5, xrlPerformanceQualityMonth6, xrlPerformanceQualityMonth7, xrlPerformanceQualityMonthTotal, xrlPerformanceQualityMonth12, xrlPerformanceQualityMonth11, xrlPerformanceQualityMonth10, xrlPerformanceQualityMonth9, xrlPerformanceQualityMonth8, xrLabel19, xrLabel20, xrLabel21, xrLabel22, xrLabel23, xrLabel24, xrLabel18, xrLabel17, xrLabel16, xrLabel15, xrLabel14, xrLabel13, xrLabel12, xrLabel3, xrChart1 });
            Detail.Dpi = 254F;
            Detail.HeightF = 1175.72F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.StylePriority.UseBorders = false;
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlInfoTotalPPMMonth8
            // 
            xrlInfoTotalPPMMonth8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrlInfoTotalPPMMonth8.Dpi = 254F;
            xrlInfoTotalPPMMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1621.896F, 1130.678F);
            xrlInfoTotalPPMMonth8.Name = "xrlInfoTotalPPMMonth8";
            xrlInfoTotalPPMMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrlInfoTotalPPMMonth8.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            xrlInfoTotalPPMMonth8.StylePriority.UseBorders = false;
            xrlInfoTotalPPMMonth8.StylePriority.UseTextAlignment = false;
            xrlInfoTotalPPMMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlInfoTotalPPMMonth8.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth9
            // 
            xrlInfoTotalPPMMonth9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrlInfoTotalPPMMonth9.Dpi = 254F;
            xrlInfoTotalPPMMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1793.875F, 1130.678F);
            xrlInfoTotalPPMMonth9.Name = "xrlInfoTotalPPMMonth9";
            xrlInfoTotalPPMMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrlInfoTotalPPMMonth9.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            xrlInfoTotalPPMMonth9.StylePriority.UseBorders = false;
            xrlInfoTotalPPMMonth9.StylePriority.UseTextAlignment = false;
            xrlInfoTotalPPMMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlInfoTotalPPMMonth9.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth10
            // 
            xrlInfoTotalPPMMonth10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrlInfoTotalPPMMonth10.Dpi = 254F;
            xrlInfoTotalPPMMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1965.854F, 1130.678F);
            xrlInfoTotalPPMMonth10.Name = "xrlInfoTotalPPMMonth10";
            xrlInfoTotalPPMMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrlInfoTotalPPMMonth10.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            xrlInfoTotalPPMMonth10.StylePriority.UseBorders = false;
            xrlInfoTotalPPMMonth10.StylePriority.UseTextAlignment = false;
            xrlInfoTotalPPMMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlInfoTotalPPMMonth10.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth11
            // 
            xrlInfoTotalPPMMonth11.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrlInfoTotalPPMMonth11.Dpi = 254F;
            xrlInfoTotalPPMMonth11.LocationFloat = new DevExpress.Utils.PointFloat(2137.834F, 1130.678F);
            xrlInfoTotalPPMMonth11.Name = "xrlInfoTotalPPMMonth11";
            xrlInfoTotalPPMMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrlInfoTotalPPMMonth11.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            xrlInfoTotalPPMMonth11.StylePriority.UseBorders = false;
            xrlInfoTotalPPMMonth11.StylePriority.UseTextAlignment = false;
            xrlInfoTotalPPMMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlInfoTotalPPMMonth11.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth12
            // 
            xrlInfoTotalPPMMonth12.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrlInfoTotalPPMMonth12.Dpi = 254F;
            xrlInfoTotalPPMMonth12.LocationFloat = new DevExpress.Utils.PointFloat(2309.813F, 1130.678F);
            xrlInfoTotalPPMMonth12.Name = "xrlInfoTotalPPMMonth12";
            xrlInfoTotalPPMMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrlInfoTotalPPMMonth12.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            xrlInfoTotalPPMMonth12.StylePriority.UseBorders = false;
            xrlInfoTotalPPMMonth12.StylePriority.UseTextAlignment = false;
            xrlInfoTotalPPMMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlInfoTotalPPMMonth12.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonthTotal
            // 
            xrlInfoTotalPPMMonthTotal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrlInfoTotalPPMMonthTotal.Dpi = 254F;
            xrlInfoTotalPPMMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(2481.794F, 1130.678F);
            xrlInfoTotalPPMMonthTotal.Name = "xrlInfoTotalPPMMonthTotal";
            xrlInfoTotalPPMMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrlInfoTotalPPMMonthTotal.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            xrlInfoTotalPPMMonthTotal.StylePriority.UseBorders = false;
            xrlInfoTotalPPMMonthTotal.StylePriority.UseTextAlignment = false;
            xrlInfoTotalPPMMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlInfoTotalPPMMonthTotal.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth7
            // 
            xrlInfoTotalPPMMonth7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrlInfoTotalPPMMonth7.Dpi = 254F;
            xrlInfoTotalPPMMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 1130.678F);
            xrlInfoTotalPPMMonth7.Name = "xrlInfoTotalPPMMonth7";
            xrlInfoTotalPPMMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrlInfoTotalPPMMonth7.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            xrlInfoTotalPPMMonth7.StylePriority.UseBorders = false;
            xrlInfoTotalPPMMonth7.StylePriority.UseTextAlignment = false;
            xrlInfoTotalPPMMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlInfoTotalPPMMonth7.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth6
            // 
            xrlInfoTotalPPMMonth6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrlInfoTotalPPMMonth6.Dpi = 254F;
            xrlInfoTotalPPMMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1277.939F, 1130.678F);
            xrlInfoTotalPPMMonth6.Name = "xrlInfoTotalPPMMonth6";
            xrlInfoTotalPPMMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrlInfoTotalPPMMonth6.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            xrlInfoTotalPPMMonth6.StylePriority.UseBorders = false;
            xrlInfoTotalPPMMonth6.StylePriority.UseTextAlignment = false;
            xrlInfoTotalPPMMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlInfoTotalPPMMonth6.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth5
            // 
            xrlInfoTotalPPMMonth5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrlInfoTotalPPMMonth5.Dpi = 254F;
            xrlInfoTotalPPMMonth5.LocationFloat = new DevExpress.Utils.PointFloat(1105.959F, 1130.678F);
            xrlInfoTotalPPMMonth5.Name = "xrlInfoTotalPPMMonth5";
            xrlInfoTotalPPMMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrlInfoTotalPPMMonth5.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            xrlInfoTotalPPMMonth5.StylePriority.UseBorders = false;
            xrlInfoTotalPPMMonth5.StylePriority.UseTextAlignment = false;
            xrlInfoTotalPPMMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlInfoTotalPPMMonth5.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth4
            // 
            xrlInfoTotalPPMMonth4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrlInfoTotalPPMMonth4.Dpi = 254F;
            xrlInfoTotalPPMMonth4.LocationFloat = new DevExpress.Utils.PointFloat(933.9798F, 1130.678F);
            xrlInfoTotalPPMMonth4.Name = "xrlInfoTotalPPMMonth4";
            xrlInfoTotalPPMMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrlInfoTotalPPMMonth4.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            xrlInfoTotalPPMMonth4.StylePriority.UseBorders = false;
            xrlInfoTotalPPMMonth4.StylePriority.UseTextAlignment = false;
            xrlInfoTotalPPMMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlInfoTotalPPMMonth4.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth3
            // 
            xrlInfoTotalPPMMonth3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrlInfoTotalPPMMonth3.Dpi = 254F;
            xrlInfoTotalPPMMonth3.LocationFloat = new DevExpress.Utils.PointFloat(762.0005F, 1130.678F);
            xrlInfoTotalPPMMonth3.Name = "xrlInfoTotalPPMMonth3";
            xrlInfoTotalPPMMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrlInfoTotalPPMMonth3.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            xrlInfoTotalPPMMonth3.StylePriority.UseBorders = false;
            xrlInfoTotalPPMMonth3.StylePriority.UseTextAlignment = false;
            xrlInfoTotalPPMMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlInfoTotalPPMMonth3.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth2
            // 
            xrlInfoTotalPPMMonth2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrlInfoTotalPPMMonth2.Dpi = 254F;
            xrlInfoTotalPPMMonth2.LocationFloat = new DevExpress.Utils.PointFloat(590.0213F, 1130.678F);
            xrlInfoTotalPPMMonth2.Name = "xrlInfoTotalPPMMonth2";
            xrlInfoTotalPPMMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrlInfoTotalPPMMonth2.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            xrlInfoTotalPPMMonth2.StylePriority.UseBorders = false;
            xrlInfoTotalPPMMonth2.StylePriority.UseTextAlignment = false;
            xrlInfoTotalPPMMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlInfoTotalPPMMonth2.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth1
            // 
            xrlInfoTotalPPMMonth1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrlInfoTotalPPMMonth1.Dpi = 254F;
            xrlInfoTotalPPMMonth1.LocationFloat = new DevExpress.Utils.PointFloat(418.0423F, 1130.678F);
            xrlInfoTotalPPMMonth1.Name = "xrlInfoTotalPPMMonth1";
            xrlInfoTotalPPMMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrlInfoTotalPPMMonth1.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            xrlInfoTotalPPMMonth1.StylePriority.UseBorders = false;
            xrlInfoTotalPPMMonth1.StylePriority.UseTextAlignment = false;
            xrlInfoTotalPPMMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrlInfoTotalPPMMonth1.TextFormatString = "{0:n0}";
            // 
            // xrLabel306
            // 
            xrLabel306.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel306.Dpi = 254F;
            xrLabel306.LocationFloat = new DevExpress.Utils.PointFloat(0.0007124508F, 1130.678F);
            xrLabel306.Name = "xrLabel306";
            xrLabel306.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel306.SizeF = new System.Drawing.SizeF(418.0417F, 45F);
            xrLabel306.StylePriority.UseBorders = false;
            xrLabel306.StylePriority.UseTextAlignment = false;
            xrLabel306.Text = "PPM (Hedef : 400 )";
            xrLabel306.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel153
            // 
            xrLabel153.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel153.Dpi = 254F;
            xrLabel153.LocationFloat = new DevExpress.Utils.PointFloat(0F, 770.6784F);
            xrLabel153.Name = "xrLabel153";
            xrLabel153.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel153.SizeF = new System.Drawing.SizeF(418.0417F, 45F);
            xrLabel153.StylePriority.UseBorders = false;
            xrLabel153.StylePriority.UseTextAlignment = false;
            xrLabel153.Text = "PERFORMANS TABLOSU";
            xrLabel153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel154
            // 
            xrLabel154.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel154.Dpi = 254F;
            xrLabel154.LocationFloat = new DevExpress.Utils.PointFloat(418.0417F, 770.6784F);
            xrLabel154.Name = "xrLabel154";
            xrLabel154.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel154.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            xrLabel154.StylePriority.UseBorders = false;
            xrLabel154.StylePriority.UseTextAlignment = false;
            xrLabel154.Text = "Ocak";
            xrLabel154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel155
            // 
            xrLabel155.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel155.Dpi = 254F;
            xrLabel155.LocationFloat = new DevExpress.Utils.PointFloat(590.0208F, 770.6784F);
            xrLabel155.Name = "xrLabel155";
            xrLabel155.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel155.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            xrLabel155.StylePriority.UseBorders = false;
            xrLabel155.StylePriority.UseTextAlignment = false;
            xrLabel155.Text = "Şubat";
            xrLabel155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel156
            // 
            xrLabel156.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel156.Dpi = 254F;
            xrLabel156.LocationFloat = new DevExpress.Utils.PointFloat(762F, 770.6784F);
            xrLabel156.Name = "xrLabel156";
            xrLabel156.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel156.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            xrLabel156.StylePriority.UseBorders = false;
            xrLabel156.StylePriority.UseTextAlignment = false;
            xrLabel156.Text = "Mart";
            xrLabel156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel157
            // 
            xrLabel157.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel157.Dpi = 254F;
            xrLabel157.LocationFloat = new DevExpress.Utils.PointFloat(933.9792F, 770.6784F);
            xrLabel157.Name = "xrLabel157";
            xrLabel157.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel157.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            xrLabel157.StylePriority.UseBorders = false;
            xrLabel157.StylePriority.UseTextAlignment = false;
            xrLabel157.Text = "Nisan";
            xrLabel157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel158
            // 
            xrLabel158.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel158.Dpi = 254F;
            xrLabel158.LocationFloat = new DevExpress.Utils.PointFloat(1105.958F, 770.6784F);
            xrLabel158.Name = "xrLabel158";
            xrLabel158.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel158.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            xrLabel158.StylePriority.UseBorders = false;
            xrLabel158.StylePriority.UseTextAlignment = false;
            xrLabel158.Text = "Mayıs";
            xrLabel158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel159
            // 
            xrLabel159.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel159.Dpi = 254F;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}
