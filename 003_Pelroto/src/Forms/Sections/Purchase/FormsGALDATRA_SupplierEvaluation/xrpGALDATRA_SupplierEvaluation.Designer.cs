namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_SupplierEvaluation
{
    partial class xrpGALDATRA_SupplierEvaluation
    {
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlInfoTotalPPMMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoTotalPPMMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoTotalPPMMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoTotalPPMMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoTotalPPMMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoTotalPPMMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoTotalPPMMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoTotalPPMMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoTotalPPMMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoTotalPPMMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoTotalPPMMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoTotalPPMMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoTotalPPMMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel306 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel153 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel154 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel155 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel156 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel157 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel158 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel159 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel160 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel161 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel162 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel163 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel164 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel165 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel166 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoOrderQuantityMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoOrderQuantityMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoOrderQuantityMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoOrderQuantityMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoOrderQuantityMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoOrderQuantityMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoOrderQuantityMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoOrderQuantityMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoOrderQuantityMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoOrderQuantityMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoOrderQuantityMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoOrderQuantityMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoOrderQuantityMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel180 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel181 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoReceivedQuantityMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoReceivedQuantityMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoReceivedQuantityMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoReceivedQuantityMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoReceivedQuantityMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoReceivedQuantityMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoReceivedQuantityMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoReceivedQuantityMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoReceivedQuantityMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoReceivedQuantityMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoReceivedQuantityMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoReceivedQuantityMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoReceivedQuantityMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel195 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoShipmentCountMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoShipmentCountMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoShipmentCountMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoShipmentCountMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoShipmentCountMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoShipmentCountMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoShipmentCountMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoShipmentCountMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoShipmentCountMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoShipmentCountMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoShipmentCountMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoShipmentCountMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoShipmentCountMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel209 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoDOFCountMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoDOFCountMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoDOFCountMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoDOFCountMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoDOFCountMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoDOFCountMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoDOFCountMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoDOFCountMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoDOFCountMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoDOFCountMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoDOFCountMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoDOFCountMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoDOFCountMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel223 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoInputReturnMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoInputReturnMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoInputReturnMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoInputReturnMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoInputReturnMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoInputReturnMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoInputReturnMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoInputReturnMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoInputReturnMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoInputReturnMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoInputReturnMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoInputReturnMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoInputReturnMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel237 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoLineReturnMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoLineReturnMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoLineReturnMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoLineReturnMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoLineReturnMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoLineReturnMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoLineReturnMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoLineReturnMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoLineReturnMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoLineReturnMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoLineReturnMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoLineReturnMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoLineReturnMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel265 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoFreightCountMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoFreightCountMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoFreightCountMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoFreightCountMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoFreightCountMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoFreightCountMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoFreightCountMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoFreightCountMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoFreightCountMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoFreightCountMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoFreightCountMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoFreightCountMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlInfoFreightCountMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel152 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceResult = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceClassMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceClassMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceClassMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceClassMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceClassMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceClassMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceClassMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceClassMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceClassMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceClassMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceClassMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceClassMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceClassMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel150 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceTotalMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceTotalMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceTotalMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceTotalMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceTotalMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceTotalMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceTotalMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceTotalMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceTotalMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceTotalMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceTotalMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceTotalMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceTotalMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel136 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceFreightMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceFreightMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceFreightMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceFreightMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceFreightMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceFreightMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceFreightMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceFreightMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceFreightMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceFreightMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceFreightMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceFreightMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceFreightMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel122 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDOFMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDOFMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDOFMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDOFMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDOFMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDOFMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDOFMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDOFMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDOFMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDOFMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDOFMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDOFMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDOFMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel108 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDocumentMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDocumentMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDocumentMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDocumentMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDocumentMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDocumentMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDocumentMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDocumentMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDocumentMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDocumentMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDocumentMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDocumentMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDocumentMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel94 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDeadlineMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDeadlineMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDeadlineMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDeadlineMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDeadlineMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDeadlineMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDeadlineMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDeadlineMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDeadlineMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDeadlineMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDeadlineMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDeadlineMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceDeadlineMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel80 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQuantityMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQuantityMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQuantityMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQuantityMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQuantityMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQuantityMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQuantityMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQuantityMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQuantityMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQuantityMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQuantityMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQuantityMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQuantityMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel66 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceLineStanceMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceLineStanceMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceLineStanceMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceLineStanceMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceLineStanceMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceLineStanceMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceLineStanceMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceLineStanceMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceLineStanceMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceLineStanceMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceLineStanceMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceLineStanceMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceLineStanceMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQualityMonth1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQualityMonth2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQualityMonth3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQualityMonth4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQualityMonth5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQualityMonth6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQualityMonth7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQualityMonthTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQualityMonth12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQualityMonth11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQualityMonth10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQualityMonth9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPerformanceQualityMonth8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrChart1 = new DevExpress.XtraReports.UI.XRChart();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlInfoTotalPPMMonth8,
            this.xrlInfoTotalPPMMonth9,
            this.xrlInfoTotalPPMMonth10,
            this.xrlInfoTotalPPMMonth11,
            this.xrlInfoTotalPPMMonth12,
            this.xrlInfoTotalPPMMonthTotal,
            this.xrlInfoTotalPPMMonth7,
            this.xrlInfoTotalPPMMonth6,
            this.xrlInfoTotalPPMMonth5,
            this.xrlInfoTotalPPMMonth4,
            this.xrlInfoTotalPPMMonth3,
            this.xrlInfoTotalPPMMonth2,
            this.xrlInfoTotalPPMMonth1,
            this.xrLabel306,
            this.xrLabel153,
            this.xrLabel154,
            this.xrLabel155,
            this.xrLabel156,
            this.xrLabel157,
            this.xrLabel158,
            this.xrLabel159,
            this.xrLabel160,
            this.xrLabel161,
            this.xrLabel162,
            this.xrLabel163,
            this.xrLabel164,
            this.xrLabel165,
            this.xrLabel166,
            this.xrlInfoOrderQuantityMonth8,
            this.xrlInfoOrderQuantityMonth9,
            this.xrlInfoOrderQuantityMonth10,
            this.xrlInfoOrderQuantityMonth11,
            this.xrlInfoOrderQuantityMonth12,
            this.xrlInfoOrderQuantityMonthTotal,
            this.xrlInfoOrderQuantityMonth7,
            this.xrlInfoOrderQuantityMonth6,
            this.xrlInfoOrderQuantityMonth5,
            this.xrlInfoOrderQuantityMonth4,
            this.xrlInfoOrderQuantityMonth3,
            this.xrlInfoOrderQuantityMonth2,
            this.xrlInfoOrderQuantityMonth1,
            this.xrLabel180,
            this.xrLabel181,
            this.xrlInfoReceivedQuantityMonth1,
            this.xrlInfoReceivedQuantityMonth2,
            this.xrlInfoReceivedQuantityMonth3,
            this.xrlInfoReceivedQuantityMonth4,
            this.xrlInfoReceivedQuantityMonth5,
            this.xrlInfoReceivedQuantityMonth6,
            this.xrlInfoReceivedQuantityMonth7,
            this.xrlInfoReceivedQuantityMonthTotal,
            this.xrlInfoReceivedQuantityMonth12,
            this.xrlInfoReceivedQuantityMonth11,
            this.xrlInfoReceivedQuantityMonth10,
            this.xrlInfoReceivedQuantityMonth9,
            this.xrlInfoReceivedQuantityMonth8,
            this.xrLabel195,
            this.xrlInfoShipmentCountMonth1,
            this.xrlInfoShipmentCountMonth2,
            this.xrlInfoShipmentCountMonth3,
            this.xrlInfoShipmentCountMonth4,
            this.xrlInfoShipmentCountMonth5,
            this.xrlInfoShipmentCountMonth6,
            this.xrlInfoShipmentCountMonth7,
            this.xrlInfoShipmentCountMonthTotal,
            this.xrlInfoShipmentCountMonth12,
            this.xrlInfoShipmentCountMonth11,
            this.xrlInfoShipmentCountMonth10,
            this.xrlInfoShipmentCountMonth9,
            this.xrlInfoShipmentCountMonth8,
            this.xrLabel209,
            this.xrlInfoDOFCountMonth1,
            this.xrlInfoDOFCountMonth2,
            this.xrlInfoDOFCountMonth3,
            this.xrlInfoDOFCountMonth4,
            this.xrlInfoDOFCountMonth5,
            this.xrlInfoDOFCountMonth6,
            this.xrlInfoDOFCountMonth7,
            this.xrlInfoDOFCountMonthTotal,
            this.xrlInfoDOFCountMonth12,
            this.xrlInfoDOFCountMonth11,
            this.xrlInfoDOFCountMonth10,
            this.xrlInfoDOFCountMonth9,
            this.xrlInfoDOFCountMonth8,
            this.xrLabel223,
            this.xrlInfoInputReturnMonth1,
            this.xrlInfoInputReturnMonth2,
            this.xrlInfoInputReturnMonth3,
            this.xrlInfoInputReturnMonth4,
            this.xrlInfoInputReturnMonth5,
            this.xrlInfoInputReturnMonth6,
            this.xrlInfoInputReturnMonth7,
            this.xrlInfoInputReturnMonthTotal,
            this.xrlInfoInputReturnMonth12,
            this.xrlInfoInputReturnMonth11,
            this.xrlInfoInputReturnMonth10,
            this.xrlInfoInputReturnMonth9,
            this.xrlInfoInputReturnMonth8,
            this.xrLabel237,
            this.xrlInfoLineReturnMonth1,
            this.xrlInfoLineReturnMonth2,
            this.xrlInfoLineReturnMonth3,
            this.xrlInfoLineReturnMonth4,
            this.xrlInfoLineReturnMonth5,
            this.xrlInfoLineReturnMonth6,
            this.xrlInfoLineReturnMonth7,
            this.xrlInfoLineReturnMonthTotal,
            this.xrlInfoLineReturnMonth12,
            this.xrlInfoLineReturnMonth11,
            this.xrlInfoLineReturnMonth10,
            this.xrlInfoLineReturnMonth9,
            this.xrlInfoLineReturnMonth8,
            this.xrLabel265,
            this.xrlInfoFreightCountMonth1,
            this.xrlInfoFreightCountMonth2,
            this.xrlInfoFreightCountMonth3,
            this.xrlInfoFreightCountMonth4,
            this.xrlInfoFreightCountMonth5,
            this.xrlInfoFreightCountMonth6,
            this.xrlInfoFreightCountMonth7,
            this.xrlInfoFreightCountMonthTotal,
            this.xrlInfoFreightCountMonth12,
            this.xrlInfoFreightCountMonth11,
            this.xrlInfoFreightCountMonth10,
            this.xrlInfoFreightCountMonth9,
            this.xrlInfoFreightCountMonth8,
            this.xrLabel152,
            this.xrlPerformanceResult,
            this.xrlPerformanceClassMonth8,
            this.xrlPerformanceClassMonth9,
            this.xrlPerformanceClassMonth10,
            this.xrlPerformanceClassMonth11,
            this.xrlPerformanceClassMonth12,
            this.xrlPerformanceClassMonthTotal,
            this.xrlPerformanceClassMonth7,
            this.xrlPerformanceClassMonth6,
            this.xrlPerformanceClassMonth5,
            this.xrlPerformanceClassMonth4,
            this.xrlPerformanceClassMonth3,
            this.xrlPerformanceClassMonth2,
            this.xrlPerformanceClassMonth1,
            this.xrLabel150,
            this.xrlPerformanceTotalMonth8,
            this.xrlPerformanceTotalMonth9,
            this.xrlPerformanceTotalMonth10,
            this.xrlPerformanceTotalMonth11,
            this.xrlPerformanceTotalMonth12,
            this.xrlPerformanceTotalMonthTotal,
            this.xrlPerformanceTotalMonth7,
            this.xrlPerformanceTotalMonth6,
            this.xrlPerformanceTotalMonth5,
            this.xrlPerformanceTotalMonth4,
            this.xrlPerformanceTotalMonth3,
            this.xrlPerformanceTotalMonth2,
            this.xrlPerformanceTotalMonth1,
            this.xrLabel136,
            this.xrlPerformanceFreightMonth8,
            this.xrlPerformanceFreightMonth9,
            this.xrlPerformanceFreightMonth10,
            this.xrlPerformanceFreightMonth11,
            this.xrlPerformanceFreightMonth12,
            this.xrlPerformanceFreightMonthTotal,
            this.xrlPerformanceFreightMonth7,
            this.xrlPerformanceFreightMonth6,
            this.xrlPerformanceFreightMonth5,
            this.xrlPerformanceFreightMonth4,
            this.xrlPerformanceFreightMonth3,
            this.xrlPerformanceFreightMonth2,
            this.xrlPerformanceFreightMonth1,
            this.xrLabel122,
            this.xrlPerformanceDOFMonth8,
            this.xrlPerformanceDOFMonth9,
            this.xrlPerformanceDOFMonth10,
            this.xrlPerformanceDOFMonth11,
            this.xrlPerformanceDOFMonth12,
            this.xrlPerformanceDOFMonthTotal,
            this.xrlPerformanceDOFMonth7,
            this.xrlPerformanceDOFMonth6,
            this.xrlPerformanceDOFMonth5,
            this.xrlPerformanceDOFMonth4,
            this.xrlPerformanceDOFMonth3,
            this.xrlPerformanceDOFMonth2,
            this.xrlPerformanceDOFMonth1,
            this.xrLabel108,
            this.xrlPerformanceDocumentMonth8,
            this.xrlPerformanceDocumentMonth9,
            this.xrlPerformanceDocumentMonth10,
            this.xrlPerformanceDocumentMonth11,
            this.xrlPerformanceDocumentMonth12,
            this.xrlPerformanceDocumentMonthTotal,
            this.xrlPerformanceDocumentMonth7,
            this.xrlPerformanceDocumentMonth6,
            this.xrlPerformanceDocumentMonth5,
            this.xrlPerformanceDocumentMonth4,
            this.xrlPerformanceDocumentMonth3,
            this.xrlPerformanceDocumentMonth2,
            this.xrlPerformanceDocumentMonth1,
            this.xrLabel94,
            this.xrlPerformanceDeadlineMonth8,
            this.xrlPerformanceDeadlineMonth9,
            this.xrlPerformanceDeadlineMonth10,
            this.xrlPerformanceDeadlineMonth11,
            this.xrlPerformanceDeadlineMonth12,
            this.xrlPerformanceDeadlineMonthTotal,
            this.xrlPerformanceDeadlineMonth7,
            this.xrlPerformanceDeadlineMonth6,
            this.xrlPerformanceDeadlineMonth5,
            this.xrlPerformanceDeadlineMonth4,
            this.xrlPerformanceDeadlineMonth3,
            this.xrlPerformanceDeadlineMonth2,
            this.xrlPerformanceDeadlineMonth1,
            this.xrLabel80,
            this.xrlPerformanceQuantityMonth8,
            this.xrlPerformanceQuantityMonth9,
            this.xrlPerformanceQuantityMonth10,
            this.xrlPerformanceQuantityMonth11,
            this.xrlPerformanceQuantityMonth12,
            this.xrlPerformanceQuantityMonthTotal,
            this.xrlPerformanceQuantityMonth7,
            this.xrlPerformanceQuantityMonth6,
            this.xrlPerformanceQuantityMonth5,
            this.xrlPerformanceQuantityMonth4,
            this.xrlPerformanceQuantityMonth3,
            this.xrlPerformanceQuantityMonth2,
            this.xrlPerformanceQuantityMonth1,
            this.xrLabel66,
            this.xrlPerformanceLineStanceMonth8,
            this.xrlPerformanceLineStanceMonth9,
            this.xrlPerformanceLineStanceMonth10,
            this.xrlPerformanceLineStanceMonth11,
            this.xrlPerformanceLineStanceMonth12,
            this.xrlPerformanceLineStanceMonthTotal,
            this.xrlPerformanceLineStanceMonth7,
            this.xrlPerformanceLineStanceMonth6,
            this.xrlPerformanceLineStanceMonth5,
            this.xrlPerformanceLineStanceMonth4,
            this.xrlPerformanceLineStanceMonth3,
            this.xrlPerformanceLineStanceMonth2,
            this.xrlPerformanceLineStanceMonth1,
            this.xrLabel52,
            this.xrLabel25,
            this.xrlPerformanceQualityMonth1,
            this.xrlPerformanceQualityMonth2,
            this.xrlPerformanceQualityMonth3,
            this.xrlPerformanceQualityMonth4,
            this.xrlPerformanceQualityMonth5,
            this.xrlPerformanceQualityMonth6,
            this.xrlPerformanceQualityMonth7,
            this.xrlPerformanceQualityMonthTotal,
            this.xrlPerformanceQualityMonth12,
            this.xrlPerformanceQualityMonth11,
            this.xrlPerformanceQualityMonth10,
            this.xrlPerformanceQualityMonth9,
            this.xrlPerformanceQualityMonth8,
            this.xrLabel19,
            this.xrLabel20,
            this.xrLabel21,
            this.xrLabel22,
            this.xrLabel23,
            this.xrLabel24,
            this.xrLabel18,
            this.xrLabel17,
            this.xrLabel16,
            this.xrLabel15,
            this.xrLabel14,
            this.xrLabel13,
            this.xrLabel12,
            this.xrLabel3,
            this.xrChart1});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 1175.72F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.StylePriority.UseBorders = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlInfoTotalPPMMonth8
            // 
            this.xrlInfoTotalPPMMonth8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlInfoTotalPPMMonth8.Dpi = 254F;
            this.xrlInfoTotalPPMMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1621.896F, 1130.678F);
            this.xrlInfoTotalPPMMonth8.Name = "xrlInfoTotalPPMMonth8";
            this.xrlInfoTotalPPMMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoTotalPPMMonth8.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoTotalPPMMonth8.StylePriority.UseBorders = false;
            this.xrlInfoTotalPPMMonth8.StylePriority.UseTextAlignment = false;
            this.xrlInfoTotalPPMMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoTotalPPMMonth8.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth9
            // 
            this.xrlInfoTotalPPMMonth9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlInfoTotalPPMMonth9.Dpi = 254F;
            this.xrlInfoTotalPPMMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1793.875F, 1130.678F);
            this.xrlInfoTotalPPMMonth9.Name = "xrlInfoTotalPPMMonth9";
            this.xrlInfoTotalPPMMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoTotalPPMMonth9.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoTotalPPMMonth9.StylePriority.UseBorders = false;
            this.xrlInfoTotalPPMMonth9.StylePriority.UseTextAlignment = false;
            this.xrlInfoTotalPPMMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoTotalPPMMonth9.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth10
            // 
            this.xrlInfoTotalPPMMonth10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlInfoTotalPPMMonth10.Dpi = 254F;
            this.xrlInfoTotalPPMMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1965.854F, 1130.678F);
            this.xrlInfoTotalPPMMonth10.Name = "xrlInfoTotalPPMMonth10";
            this.xrlInfoTotalPPMMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoTotalPPMMonth10.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoTotalPPMMonth10.StylePriority.UseBorders = false;
            this.xrlInfoTotalPPMMonth10.StylePriority.UseTextAlignment = false;
            this.xrlInfoTotalPPMMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoTotalPPMMonth10.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth11
            // 
            this.xrlInfoTotalPPMMonth11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlInfoTotalPPMMonth11.Dpi = 254F;
            this.xrlInfoTotalPPMMonth11.LocationFloat = new DevExpress.Utils.PointFloat(2137.834F, 1130.678F);
            this.xrlInfoTotalPPMMonth11.Name = "xrlInfoTotalPPMMonth11";
            this.xrlInfoTotalPPMMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoTotalPPMMonth11.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoTotalPPMMonth11.StylePriority.UseBorders = false;
            this.xrlInfoTotalPPMMonth11.StylePriority.UseTextAlignment = false;
            this.xrlInfoTotalPPMMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoTotalPPMMonth11.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth12
            // 
            this.xrlInfoTotalPPMMonth12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlInfoTotalPPMMonth12.Dpi = 254F;
            this.xrlInfoTotalPPMMonth12.LocationFloat = new DevExpress.Utils.PointFloat(2309.813F, 1130.678F);
            this.xrlInfoTotalPPMMonth12.Name = "xrlInfoTotalPPMMonth12";
            this.xrlInfoTotalPPMMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoTotalPPMMonth12.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoTotalPPMMonth12.StylePriority.UseBorders = false;
            this.xrlInfoTotalPPMMonth12.StylePriority.UseTextAlignment = false;
            this.xrlInfoTotalPPMMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoTotalPPMMonth12.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonthTotal
            // 
            this.xrlInfoTotalPPMMonthTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlInfoTotalPPMMonthTotal.Dpi = 254F;
            this.xrlInfoTotalPPMMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(2481.794F, 1130.678F);
            this.xrlInfoTotalPPMMonthTotal.Name = "xrlInfoTotalPPMMonthTotal";
            this.xrlInfoTotalPPMMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoTotalPPMMonthTotal.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoTotalPPMMonthTotal.StylePriority.UseBorders = false;
            this.xrlInfoTotalPPMMonthTotal.StylePriority.UseTextAlignment = false;
            this.xrlInfoTotalPPMMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoTotalPPMMonthTotal.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth7
            // 
            this.xrlInfoTotalPPMMonth7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlInfoTotalPPMMonth7.Dpi = 254F;
            this.xrlInfoTotalPPMMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 1130.678F);
            this.xrlInfoTotalPPMMonth7.Name = "xrlInfoTotalPPMMonth7";
            this.xrlInfoTotalPPMMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoTotalPPMMonth7.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoTotalPPMMonth7.StylePriority.UseBorders = false;
            this.xrlInfoTotalPPMMonth7.StylePriority.UseTextAlignment = false;
            this.xrlInfoTotalPPMMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoTotalPPMMonth7.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth6
            // 
            this.xrlInfoTotalPPMMonth6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlInfoTotalPPMMonth6.Dpi = 254F;
            this.xrlInfoTotalPPMMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1277.939F, 1130.678F);
            this.xrlInfoTotalPPMMonth6.Name = "xrlInfoTotalPPMMonth6";
            this.xrlInfoTotalPPMMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoTotalPPMMonth6.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoTotalPPMMonth6.StylePriority.UseBorders = false;
            this.xrlInfoTotalPPMMonth6.StylePriority.UseTextAlignment = false;
            this.xrlInfoTotalPPMMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoTotalPPMMonth6.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth5
            // 
            this.xrlInfoTotalPPMMonth5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlInfoTotalPPMMonth5.Dpi = 254F;
            this.xrlInfoTotalPPMMonth5.LocationFloat = new DevExpress.Utils.PointFloat(1105.959F, 1130.678F);
            this.xrlInfoTotalPPMMonth5.Name = "xrlInfoTotalPPMMonth5";
            this.xrlInfoTotalPPMMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoTotalPPMMonth5.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoTotalPPMMonth5.StylePriority.UseBorders = false;
            this.xrlInfoTotalPPMMonth5.StylePriority.UseTextAlignment = false;
            this.xrlInfoTotalPPMMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoTotalPPMMonth5.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth4
            // 
            this.xrlInfoTotalPPMMonth4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlInfoTotalPPMMonth4.Dpi = 254F;
            this.xrlInfoTotalPPMMonth4.LocationFloat = new DevExpress.Utils.PointFloat(933.9798F, 1130.678F);
            this.xrlInfoTotalPPMMonth4.Name = "xrlInfoTotalPPMMonth4";
            this.xrlInfoTotalPPMMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoTotalPPMMonth4.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoTotalPPMMonth4.StylePriority.UseBorders = false;
            this.xrlInfoTotalPPMMonth4.StylePriority.UseTextAlignment = false;
            this.xrlInfoTotalPPMMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoTotalPPMMonth4.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth3
            // 
            this.xrlInfoTotalPPMMonth3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlInfoTotalPPMMonth3.Dpi = 254F;
            this.xrlInfoTotalPPMMonth3.LocationFloat = new DevExpress.Utils.PointFloat(762.0005F, 1130.678F);
            this.xrlInfoTotalPPMMonth3.Name = "xrlInfoTotalPPMMonth3";
            this.xrlInfoTotalPPMMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoTotalPPMMonth3.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoTotalPPMMonth3.StylePriority.UseBorders = false;
            this.xrlInfoTotalPPMMonth3.StylePriority.UseTextAlignment = false;
            this.xrlInfoTotalPPMMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoTotalPPMMonth3.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth2
            // 
            this.xrlInfoTotalPPMMonth2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlInfoTotalPPMMonth2.Dpi = 254F;
            this.xrlInfoTotalPPMMonth2.LocationFloat = new DevExpress.Utils.PointFloat(590.0213F, 1130.678F);
            this.xrlInfoTotalPPMMonth2.Name = "xrlInfoTotalPPMMonth2";
            this.xrlInfoTotalPPMMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoTotalPPMMonth2.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoTotalPPMMonth2.StylePriority.UseBorders = false;
            this.xrlInfoTotalPPMMonth2.StylePriority.UseTextAlignment = false;
            this.xrlInfoTotalPPMMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoTotalPPMMonth2.TextFormatString = "{0:n0}";
            // 
            // xrlInfoTotalPPMMonth1
            // 
            this.xrlInfoTotalPPMMonth1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrlInfoTotalPPMMonth1.Dpi = 254F;
            this.xrlInfoTotalPPMMonth1.LocationFloat = new DevExpress.Utils.PointFloat(418.0423F, 1130.678F);
            this.xrlInfoTotalPPMMonth1.Name = "xrlInfoTotalPPMMonth1";
            this.xrlInfoTotalPPMMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoTotalPPMMonth1.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoTotalPPMMonth1.StylePriority.UseBorders = false;
            this.xrlInfoTotalPPMMonth1.StylePriority.UseTextAlignment = false;
            this.xrlInfoTotalPPMMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoTotalPPMMonth1.TextFormatString = "{0:n0}";
            // 
            // xrLabel306
            // 
            this.xrLabel306.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel306.Dpi = 254F;
            this.xrLabel306.LocationFloat = new DevExpress.Utils.PointFloat(0.0007124508F, 1130.678F);
            this.xrLabel306.Name = "xrLabel306";
            this.xrLabel306.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel306.SizeF = new System.Drawing.SizeF(418.0417F, 45F);
            this.xrLabel306.StylePriority.UseBorders = false;
            this.xrLabel306.StylePriority.UseTextAlignment = false;
            this.xrLabel306.Text = "PPM (Hedef : 400 )";
            this.xrLabel306.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel153
            // 
            this.xrLabel153.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel153.Dpi = 254F;
            this.xrLabel153.LocationFloat = new DevExpress.Utils.PointFloat(0F, 770.6784F);
            this.xrLabel153.Name = "xrLabel153";
            this.xrLabel153.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel153.SizeF = new System.Drawing.SizeF(418.0417F, 45F);
            this.xrLabel153.StylePriority.UseBorders = false;
            this.xrLabel153.StylePriority.UseTextAlignment = false;
            this.xrLabel153.Text = "PERFORMANS TABLOSU";
            this.xrLabel153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel154
            // 
            this.xrLabel154.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel154.Dpi = 254F;
            this.xrLabel154.LocationFloat = new DevExpress.Utils.PointFloat(418.0417F, 770.6784F);
            this.xrLabel154.Name = "xrLabel154";
            this.xrLabel154.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel154.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrLabel154.StylePriority.UseBorders = false;
            this.xrLabel154.StylePriority.UseTextAlignment = false;
            this.xrLabel154.Text = "Ocak";
            this.xrLabel154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel155
            // 
            this.xrLabel155.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel155.Dpi = 254F;
            this.xrLabel155.LocationFloat = new DevExpress.Utils.PointFloat(590.0208F, 770.6784F);
            this.xrLabel155.Name = "xrLabel155";
            this.xrLabel155.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel155.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrLabel155.StylePriority.UseBorders = false;
            this.xrLabel155.StylePriority.UseTextAlignment = false;
            this.xrLabel155.Text = "Şubat";
            this.xrLabel155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel156
            // 
            this.xrLabel156.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel156.Dpi = 254F;
            this.xrLabel156.LocationFloat = new DevExpress.Utils.PointFloat(762F, 770.6784F);
            this.xrLabel156.Name = "xrLabel156";
            this.xrLabel156.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel156.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrLabel156.StylePriority.UseBorders = false;
            this.xrLabel156.StylePriority.UseTextAlignment = false;
            this.xrLabel156.Text = "Mart";
            this.xrLabel156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel157
            // 
            this.xrLabel157.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel157.Dpi = 254F;
            this.xrLabel157.LocationFloat = new DevExpress.Utils.PointFloat(933.9792F, 770.6784F);
            this.xrLabel157.Name = "xrLabel157";
            this.xrLabel157.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel157.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrLabel157.StylePriority.UseBorders = false;
            this.xrLabel157.StylePriority.UseTextAlignment = false;
            this.xrLabel157.Text = "Nisan";
            this.xrLabel157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel158
            // 
            this.xrLabel158.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel158.Dpi = 254F;
            this.xrLabel158.LocationFloat = new DevExpress.Utils.PointFloat(1105.958F, 770.6784F);
            this.xrLabel158.Name = "xrLabel158";
            this.xrLabel158.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel158.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrLabel158.StylePriority.UseBorders = false;
            this.xrLabel158.StylePriority.UseTextAlignment = false;
            this.xrLabel158.Text = "Mayıs";
            this.xrLabel158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel159
            // 
            this.xrLabel159.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel159.Dpi = 254F;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }

        #endregion
    }
}
