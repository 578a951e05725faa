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

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel306;
        private DevExpress.XtraReports.UI.XRLabel xrLabel153;
        private DevExpress.XtraReports.UI.XRLabel xrLabel154;
        private DevExpress.XtraReports.UI.XRLabel xrLabel155;
        private DevExpress.XtraReports.UI.XRLabel xrLabel156;
        private DevExpress.XtraReports.UI.XRLabel xrLabel157;
        private DevExpress.XtraReports.UI.XRLabel xrLabel158;
        private DevExpress.XtraReports.UI.XRLabel xrLabel159;
        private DevExpress.XtraReports.UI.XRLabel xrLabel160;
        private DevExpress.XtraReports.UI.XRLabel xrLabel161;
        private DevExpress.XtraReports.UI.XRLabel xrLabel162;
        private DevExpress.XtraReports.UI.XRLabel xrLabel163;
        private DevExpress.XtraReports.UI.XRLabel xrLabel164;
        private DevExpress.XtraReports.UI.XRLabel xrLabel165;
        private DevExpress.XtraReports.UI.XRLabel xrLabel166;
        private DevExpress.XtraReports.UI.XRLabel xrLabel180;
        private DevExpress.XtraReports.UI.XRLabel xrLabel181;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel195;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel209;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel223;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel237;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel265;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel152;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceResult;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel150;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceTotalMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceTotalMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceTotalMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceTotalMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceTotalMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceTotalMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceTotalMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceTotalMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceTotalMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceTotalMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceTotalMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceTotalMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceTotalMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel136;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceFreightMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceFreightMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceFreightMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceFreightMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceFreightMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceFreightMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceFreightMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceFreightMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceFreightMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceFreightMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceFreightMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceFreightMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceFreightMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel122;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDOFMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDOFMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDOFMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDOFMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDOFMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDOFMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDOFMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDOFMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDOFMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDOFMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDOFMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDOFMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDOFMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel108;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDocumentMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDocumentMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDocumentMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDocumentMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDocumentMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDocumentMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDocumentMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDocumentMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDocumentMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDocumentMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDocumentMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDocumentMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDocumentMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel94;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDeadlineMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDeadlineMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDeadlineMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDeadlineMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDeadlineMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDeadlineMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDeadlineMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDeadlineMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDeadlineMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDeadlineMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDeadlineMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDeadlineMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceDeadlineMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel80;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQuantityMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQuantityMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQuantityMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQuantityMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQuantityMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQuantityMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQuantityMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQuantityMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQuantityMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQuantityMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQuantityMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQuantityMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQuantityMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceLineStanceMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceLineStanceMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceLineStanceMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceLineStanceMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceLineStanceMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceLineStanceMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceLineStanceMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceLineStanceMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceLineStanceMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceLineStanceMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceLineStanceMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceLineStanceMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceLineStanceMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQualityMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQualityMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQualityMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQualityMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQualityMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQualityMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQualityMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQualityMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQualityMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQualityMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQualityMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQualityMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceQualityMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoTotalPPMMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoTotalPPMMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoTotalPPMMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoTotalPPMMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoTotalPPMMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoTotalPPMMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoTotalPPMMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoTotalPPMMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoTotalPPMMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoTotalPPMMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoTotalPPMMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoTotalPPMMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoTotalPPMMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoOrderQuantityMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoOrderQuantityMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoOrderQuantityMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoOrderQuantityMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoOrderQuantityMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoOrderQuantityMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoOrderQuantityMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoOrderQuantityMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoOrderQuantityMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoOrderQuantityMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoOrderQuantityMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoOrderQuantityMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoOrderQuantityMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth7;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrlStartDate;
        private DevExpress.XtraReports.UI.XRLabel xrlEndDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrlTitle;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogo;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRChart xrChart1;
    }
}
