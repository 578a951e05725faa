/*
 * Declares the layout of a DevExpress XtraReport as private control fields: report bands, a
 * one-cell detail table, titled header labels, a chart, a logo picture box, footer labels and
 * lines, and six sets of twelve numbered labels plus twelve numbered picture boxes. The
 * constructor's only step is InitializeComponent. No field has an initializer, so each control
 * reference stays null until something assigns it. No member shown here writes text, images or
 * data into any of these controls.
 */
namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionAnalysis
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;

    public partial class xrpInternalScraps : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Detail, top margin, bottom margin, page header and page footer bands are each held by
        /// one field, so each band type appears at most once through these references.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// The detail band content is a table with one row and one cell, so any text placed in that
        /// cell is the only per-record output the fields describe.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrtcText;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// Named header labels sit apart from the many numbered xrLabel fields; the numbered ones
        /// carry no meaning in their names, so their role can only be read from where they are
        /// placed in the layout.
        /// </summary>
        private XRLabel xrlChartTitle;
        private XRLine xrLine4;
        private XRLabel xrlPurpose;
        private XRLabel xrlTarget;
        private XRLabel xrlReportPeriod;
        private XRLabel xrlMethod;
        private XRLabel xrlResponsible;
        private XRLabel xrlRelatedProcess;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel xrLabel19;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel xrlPeriod;
        private XRLabel xrLabel7;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRPictureBox xrpbLogo;
        private XRLine xrLine3;
        private XRLine xrLine2;
        private XRLine xrLine1;
        /// <summary>
        /// Footer-related lines and labels are declared alongside the page footer band, but the
        /// fields alone do not show which band each control belongs to.
        /// </summary>
        private PageFooterBand PageFooter;
        private XRLabel xrLabel30;
        private XRLabel xrLabel29;
        private XRLabel xrLabel28;
        private XRLabel xrLabel27;
        private XRLine xrLine6;
        private XRLine xrLine5;
        /// <summary>
        /// Cross-band boxes draw a frame that can span more than one band, unlike the lines, which
        /// each stay inside a single band.
        /// </summary>
        private XRCrossBandBox xrCrossBandBox1;
        private XRCrossBandBox xrCrossBandBox2;
        /// <summary>
        /// The only chart field; no series or data source is bound to it anywhere in this class.
        /// </summary>
        private XRChart xrcChart;
        /// <summary>
        /// Twelve picture boxes numbered 1 to 12. They share only a numeric suffix with the label
        /// sets below, and nothing in the code links a picture box to the labels with the same
        /// number.
        /// </summary>
        private XRPictureBox xpbMonth12;
        private XRPictureBox xpbMonth11;
        private XRPictureBox xpbMonth10;
        private XRPictureBox xpbMonth9;
        private XRPictureBox xpbMonth8;
        private XRPictureBox xpbMonth7;
        private XRPictureBox xpbMonth6;
        private XRPictureBox xpbMonth5;
        private XRPictureBox xpbMonth4;
        private XRPictureBox xpbMonth3;
        private XRPictureBox xpbMonth2;
        private XRPictureBox xpbMonth1;
        /// <summary>
        /// Each of the six label sets below starts with one numbered xrLabel followed by twelve
        /// labels numbered 1 to 12, covering cumulative PPM, cumulative scrap, cumulative produced,
        /// monthly PPM, monthly scrap and monthly produced.
        /// </summary>
        private XRLabel xrLabel102;
        private XRLabel xrlCumulativePPM1;
        private XRLabel xrlCumulativePPM2;
        private XRLabel xrlCumulativePPM3;
        private XRLabel xrlCumulativePPM4;
        private XRLabel xrlCumulativePPM5;
        private XRLabel xrlCumulativePPM6;
        private XRLabel xrlCumulativePPM7;
        private XRLabel xrlCumulativePPM8;
        private XRLabel xrlCumulativePPM9;
        private XRLabel xrlCumulativePPM10;
        private XRLabel xrlCumulativePPM11;
        private XRLabel xrlCumulativePPM12;
        private XRLabel xrLabel89;
        private XRLabel xrlCumulativeScrap1;
        private XRLabel xrlCumulativeScrap2;
        private XRLabel xrlCumulativeScrap3;
        private XRLabel xrlCumulativeScrap4;
        private XRLabel xrlCumulativeScrap5;
        private XRLabel xrlCumulativeScrap6;
        private XRLabel xrlCumulativeScrap7;
        private XRLabel xrlCumulativeScrap8;
        private XRLabel xrlCumulativeScrap9;
        private XRLabel xrlCumulativeScrap10;
        private XRLabel xrlCumulativeScrap11;
        private XRLabel xrlCumulativeScrap12;
        private XRLabel xrLabel76;
        private XRLabel xrlCumulativeProduced1;
        private XRLabel xrlCumulativeProduced2;
        private XRLabel xrlCumulativeProduced3;
        private XRLabel xrlCumulativeProduced4;
        private XRLabel xrlCumulativeProduced5;
        private XRLabel xrlCumulativeProduced6;
        private XRLabel xrlCumulativeProduced7;
        private XRLabel xrlCumulativeProduced8;
        private XRLabel xrlCumulativeProduced9;
        private XRLabel xrlCumulativeProduced10;
        private XRLabel xrlCumulativeProduced11;
        private XRLabel xrlCumulativeProduced12;
        private XRLabel xrLabel63;
        private XRLabel xrlMonthPPM1;
        private XRLabel xrlMonthPPM2;
        private XRLabel xrlMonthPPM3;
        private XRLabel xrlMonthPPM4;
        private XRLabel xrlMonthPPM5;
        private XRLabel xrlMonthPPM6;
        private XRLabel xrlMonthPPM7;
        private XRLabel xrlMonthPPM8;
        private XRLabel xrlMonthPPM9;
        private XRLabel xrlMonthPPM10;
        private XRLabel xrlMonthPPM11;
        private XRLabel xrlMonthPPM12;
        private XRLabel xrLabel50;
        private XRLabel xrlMonthScrap1;
        private XRLabel xrlMonthScrap2;
        private XRLabel xrlMonthScrap3;
        private XRLabel xrlMonthScrap4;
        private XRLabel xrlMonthScrap5;
        private XRLabel xrlMonthScrap6;
        private XRLabel xrlMonthScrap7;
        private XRLabel xrlMonthScrap8;
        private XRLabel xrlMonthScrap9;
        private XRLabel xrlMonthScrap10;
        private XRLabel xrlMonthScrap11;
        private XRLabel xrlMonthScrap12;
        private XRLabel xrLabel37;
        private XRLabel xrlMonthProduced1;
        private XRLabel xrlMonthProduced2;
        private XRLabel xrlMonthProduced3;
        private XRLabel xrlMonthProduced4;
        private XRLabel xrlMonthProduced5;
        private XRLabel xrlMonthProduced6;
        private XRLabel xrlMonthProduced7;
        private XRLabel xrlMonthProduced8;
        private XRLabel xrlMonthProduced9;
        private XRLabel xrlMonthProduced10;
        private XRLabel xrlMonthProduced11;
        private XRLabel xrlMonthProduced12;
        /// <summary>
        /// A further run of numbered labels follows the twelve-per-set groups; their order in the
        /// declarations does not follow their numbers.
        /// </summary>
        private XRLabel xrLabel36;
        private XRLabel xrLabel35;
        private XRLabel xrLabel34;
        private XRLabel xrLabel33;
        private XRLabel xrLabel32;
        private XRLabel xrLabel31;
        private XRLabel xrLabel25;
        private XRLabel xrLabel24;
        private XRLabel xrLabel23;
        private XRLabel xrLabel22;
        private XRLabel xrLabel21;
        private XRLabel xrLabel20;
        private XRLabel xrLabel6;
        /// <summary>
        /// A component container, set to null here; nothing in this class assigns it another value.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Building the report only runs InitializeComponent, so any values shown in the labels,
        /// chart or pictures must be set after construction.
        /// </summary>
        public xrpInternalScraps()
        {
            InitializeComponent();
        }
    }
}
