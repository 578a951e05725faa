/*
 * Declares the parts of a DevExpress XtraReport: page bands, a logo picture box, a chart, and a
 * large grid of text labels. Most labels form rows of thirteen: one per number from 1 to 12, plus
 * one suffixed "Total". Each row shares a prefix, either "xrlPerformance…" or "xrlInfo…", so code
 * can pick a cell from the row prefix and a number. Every field is private, so only members of
 * this class can reach them by name. The one constructor just calls InitializeComponent.
 */
using DevExpress.XtraReports.UI;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_SupplierEvaluation
{
    public partial class xrpGALDATRA_SupplierEvaluation : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Detail band; XtraReports prints it once per row of the report's data source, or once
        /// when no data source is set. For example, a source with 3 rows gives 3 copies of whatever
        /// sits in this band.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Top page margin band; its height is the top margin of every printed page, so content
        /// placed here repeats on each page.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        /// <summary>
        /// Bottom page margin band; like the top margin band, it repeats on every page and its
        /// height sets the bottom margin.
        /// </summary>
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Page header band; printed at the top of every page, below the top margin. A tall header
        /// leaves less room on each page for the detail band.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Picture box holding an image shown on the report; it is declared next to the page header
        /// and title fields.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogo;
        /// <summary>
        /// Plain label with a numbered, generic name; nothing in this class shows its role, so
        /// check its text and position in the designer before reusing it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        /// <summary>
        /// Start and end date labels. Field order in this class has no effect on where they print;
        /// layout comes from each control's own position and band.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlStartDate;
        private DevExpress.XtraReports.UI.XRLabel xrlEndDate;
        /// <summary>
        /// Two more generically named labels declared between the date labels and the title; their
        /// roles are not shown by their names.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// Title label; its text is what marks this report on the page.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlTitle;
        /// <summary>
        /// Page footer band; printed at the bottom of every page, above the bottom margin.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// From here, generically named labels sit among the named row cells. By declaration order,
        /// one appears next to each row of thirteen, but only the layout can show which row it
        /// belongs to.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        /// <summary>
        /// Chart control hosted inside the report; it is the only chart field here, so any series
        /// or data binding for it is reached through this one field.
        /// </summary>
        private DevExpress.XtraReports.UI.XRChart xrChart1;
        /// <summary>
        /// First row of thirteen cells, prefix "xrlPerformanceClassMonth". Fields are declared 8 to
        /// 12, then Total, then 7 down to 1. That order has no meaning for layout, so add or find
        /// cells by name, not by position in this list.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth12;
        /// <summary>
        /// Total cell for the row. Nothing in this class computes it from the twelve cells beside
        /// it, so whatever fills the row must set it separately.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceClassMonth1;
        /// <summary>
        /// Generically named label declared between the Class row and the next row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel150;
        /// <summary>
        /// Row "xrlPerformanceTotalMonth", with the same thirteen-cell shape and the same scrambled
        /// declaration order as the row above.
        /// </summary>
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
        /// <summary>
        /// Row "xrlPerformanceFreightMonth"; same shape. Code that loops over numbers 1 to 12 must
        /// still treat the Total cell as a separate name.
        /// </summary>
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
        /// <summary>
        /// Row "xrlPerformanceDOFMonth"; same thirteen-cell shape. The prefix is kept exactly as
        /// written, and a sibling row uses the same word in the Info group.
        /// </summary>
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
        /// <summary>
        /// Row "xrlPerformanceDocumentMonth"; same shape and order as the Performance rows above.
        /// </summary>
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
        /// <summary>
        /// Row "xrlPerformanceDeadlineMonth"; same shape.
        /// </summary>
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
        /// <summary>
        /// Row "xrlPerformanceQuantityMonth"; same shape. Do not confuse it with the Info rows for
        /// order and received quantity further down.
        /// </summary>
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
        /// <summary>
        /// Row "xrlPerformanceLineStanceMonth"; same shape. Its generically named companion label
        /// follows at the end of the block.
        /// </summary>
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
        /// <summary>
        /// Generically named label declared just before the Quality row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        /// <summary>
        /// Row "xrlPerformanceQualityMonth", declared in the reverse pattern: 1 to 7, then Total,
        /// then 12 down to 8. It still holds thirteen cells.
        /// </summary>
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
        /// <summary>
        /// A block of thirteen generically named labels (19 to 24, then 18 down to 12). It mirrors
        /// the thirteen-cell row shape, but only their placement in the designer can show what they
        /// head or label.
        /// </summary>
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
        /// <summary>
        /// A single generic label declared after that block.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        /// <summary>
        /// First Info row, "xrlInfoTotalPPMMonth"; thirteen cells declared 8 to 12, Total, then 7
        /// to 1, like the Performance rows.
        /// </summary>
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
        /// <summary>
        /// Generic label declared between the TotalPPM row and a second block of generic labels.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel306;
        /// <summary>
        /// Fourteen generically named labels, 153 to 166, are declared in sequence here; their
        /// roles are not shown by their names.
        /// </summary>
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
        /// <summary>
        /// Row "xrlInfoOrderQuantityMonth"; same thirteen-cell shape.
        /// </summary>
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
        /// <summary>
        /// Two generic labels declared together before the received-quantity row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel180;
        private DevExpress.XtraReports.UI.XRLabel xrLabel181;
        /// <summary>
        /// Row "xrlInfoReceivedQuantityMonth", declared 1 to 7, Total, then 12 down to 8. All Info
        /// rows after this one use the same order.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoReceivedQuantityMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel195;
        /// <summary>
        /// Row "xrlInfoShipmentCountMonth"; same thirteen-cell shape.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoShipmentCountMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel209;
        /// <summary>
        /// Row "xrlInfoDOFCountMonth"; a separate row from the Performance DOF row, so the two can
        /// be set to different values.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoDOFCountMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel223;
        /// <summary>
        /// Row "xrlInfoInputReturnMonth"; same shape.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoInputReturnMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel237;
        /// <summary>
        /// Row "xrlInfoLineReturnMonth"; same shape.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoLineReturnMonth8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel265;
        /// <summary>
        /// Row "xrlInfoFreightCountMonth"; the last thirteen-cell row. It is separate from the
        /// Performance freight row above.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth1;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth2;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth3;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth4;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth5;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth6;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth7;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonthTotal;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth12;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth11;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth10;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth9;
        private DevExpress.XtraReports.UI.XRLabel xrlInfoFreightCountMonth8;
        /// <summary>
        /// Generic label declared after the last row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel152;
        /// <summary>
        /// Single result label with no numbered or Total variants, unlike the row cells. It is the
        /// only "Performance" field outside those rows.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlPerformanceResult;

        /// <summary>
        /// Builds the report. Until they are assigned, every field above holds null, as C# does for
        /// reference-type fields, so they must not be read before this constructor's call has run.
        /// </summary>
        public xrpGALDATRA_SupplierEvaluation()
        {
            // Only statement of the constructor. Any setup that must happen when the report is
            // created goes before or after this call, and code that uses the fields must come
            // after it.
            InitializeComponent();
        }
    }
}
