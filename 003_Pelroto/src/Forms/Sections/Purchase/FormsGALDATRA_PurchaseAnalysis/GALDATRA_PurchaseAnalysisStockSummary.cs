/*
 * A DevExpress form that shows purchase-analysis stock summaries. The caller passes six prebuilt
 * DataTables, three date periods and a flag saying whether each period is enabled. Both
 * constructors store these in fields and turn each enabled period into a whole day count clamped
 * to 0–360. Only after that do they run InitializeComponent and then init. The second constructor
 * also records a stock code string once init has returned. Pressing F1 with no modifier keys opens
 * a help dialog built from the form's Name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseAnalysis
{
    public partial class GALDATRA_PurchaseAnalysisStockSummary : CustomXtraForm
    {
        private DBTasks dbt = new DBTasks();
        private UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// The six tables are kept as the references the caller passed, and neither constructor
        /// checks them for null.
        /// </summary>
        private DataTable dtSummaryCurrentStock;
        private DataTable dtSummaryMonthTL;
        private DataTable dtSummaryMonthEURO;
        private DataTable dtSummaryCurrentStockMonthTL;
        private DataTable dtSummaryCurrentStockMonthEURO;
        private DataTable dtSummaryCurrentStockMonthQuantity;

        /// <summary>
        /// These start as "Detailed" and "Amount", and no shown code assigns them again.
        /// </summary>
        private string Type = "Detailed";
        private string QuantityAmount = "Amount";
        /// <summary>
        /// The suffixes 0, 1 and 2 tie each start date, end date, flag and day count to the same
        /// period, and the constructors keep that pairing in every step.
        /// </summary>
        private DateTime StartDatePeriod2;
        private DateTime StartDatePeriod1;
        private DateTime StartDatePeriod0;
        private DateTime EndDatePeriod2;
        private DateTime EndDatePeriod1;
        private DateTime EndDatePeriod0;
        private Boolean Period2;
        private Boolean Period1;
        private Boolean Period0;
        /// <summary>
        /// Starts at zero before any code shown here runs.
        /// </summary>
        private double sumitem = 0;
        /// <summary>
        /// These stay at their initial zero for any period whose flag is false, because the
        /// constructors only compute a value when the flag is set.
        /// </summary>
        private int DatediffPeriod0 = 0;
        private int DatediffPeriod2 = 0;
        private int DatediffPeriod1 = 0;

        private System.ComponentModel.IContainer components = null;
        private SimpleButton btnEUROItemYear;
        private SimpleButton btnEUROGeneralYear;
        private GroupControl groupControl1;
        private LabelControl lblTitleEUROItem;
        private LabelControl lblTitleTLItem;
        private LabelControl lblTitleEUROGeneral;
        private LabelControl lblTitleTLGeneral;
        private SimpleButton btnTLItemYear;
        private SimpleButton btnTLGeneralYear;
        private LabelControl lblProductTreeNo;
        private LabelControl labelControl1;
        private SimpleButton btnEUROItem;
        private SimpleButton btnTLItem;
        private SimpleButton btnQuantityItem;
        private GridControl gcGALDATRA_PurchaseAnalysisStockSummaryEUROItem;
        private GridView gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem;
        private GridControl gcGALDATRA_PurchaseAnalysisStockSummaryTLItem;
        private GridView gvGALDATRA_PurchaseAnalysisStockSummaryTLItem;
        private SimpleButton btnQuantityAmount;
        private GridControl gcGALDATRA_PurchaseAnalysisStockSummaryQuantityItem;
        private GridView gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem;
        private SimpleButton btnEUROGeneral;
        private SimpleButton btnTLGeneral;
        private GridControl gcGALDATRA_PurchaseAnalysisStockSummaryTLGeneral;
        private GridView gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral;
        private GridControl gcGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral;
        private GridView gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral;
        private SimpleButton btnSummaryDetailed;
        private LabelControl lblCurrentName;
        private LabelControl lblStockName;
        private LabelControl lblsStockCode;
        private LabelControl labelControl17;
        private LabelControl labelControl16;
        private LabelControl labelControl11;
        private PictureEdit peStock;
        private LabelControl lblCurrentStockCode;
        private LabelControl labelControl3;
        private LabelControl lblTitleQuantityItem;
        private SimpleButton btnQuantityItemYear;
        private GridView gvGALDATRA_PurchaseAnalysisStockSummary;
        private GridControl gcGALDATRA_PurchaseAnalysisStockSummary;

        /// <summary>
        /// This runs for dialog keys before the focused control sees them, so F1 is caught anywhere
        /// on the form.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // ModifierKeys reads the live keyboard state, so Ctrl+F1 or Shift+F1 does not open
            // help. The dialog is modal and blocks until it is closed.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();
            // The key is always handed on to the base class, even after help was shown, so F1
            // still gets its normal handling.
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// The field assignments happen before InitializeComponent and init, so the data and day
        /// counts are already set when those calls run.
        /// </summary>
        public GALDATRA_PurchaseAnalysisStockSummary(DataTable dtSummaryCurrentStock, DataTable dtSummaryMonthEURO, DataTable dtSummaryMonthTL, DataTable dtSummaryCurrentStockMonthTL, DataTable dtSummaryCurrentStockMonthEURO, DataTable dtSummaryCurrentStockMonthQuantity, DateTime StartDatePeriod2, DateTime StartDatePeriod1, DateTime StartDatePeriod0, DateTime EndDatePeriod2, DateTime EndDatePeriod1, DateTime EndDatePeriod0, Boolean Period2, Boolean Period1, Boolean Period0)
        {
            this.dtSummaryCurrentStock = dtSummaryCurrentStock;
            this.dtSummaryMonthEURO = dtSummaryMonthEURO;
            this.dtSummaryMonthTL = dtSummaryMonthTL;
            this.dtSummaryCurrentStockMonthTL = dtSummaryCurrentStockMonthTL;
            this.dtSummaryCurrentStockMonthEURO = dtSummaryCurrentStockMonthEURO;
            this.dtSummaryCurrentStockMonthQuantity = dtSummaryCurrentStockMonthQuantity;
            this.StartDatePeriod0 = StartDatePeriod0;
            this.StartDatePeriod1 = StartDatePeriod1;
            this.StartDatePeriod2 = StartDatePeriod2;
            this.EndDatePeriod0 = EndDatePeriod0;
            this.EndDatePeriod1 = EndDatePeriod1;
            this.EndDatePeriod2 = EndDatePeriod2;
            this.Period0 = Period0;
            this.Period1 = Period1;
            this.Period2 = Period2;
            // TotalDays is a double, and Convert.ToInt32 rounds it to the nearest integer, with
            // halves going to the even value. For example, a span of 30.5 days becomes 30 and a
            // span of 31.5 days becomes 32.
            if (Period0)
                DatediffPeriod0 = Convert.ToInt32((EndDatePeriod0 - StartDatePeriod0).TotalDays);
            if (Period1)
                DatediffPeriod1 = Convert.ToInt32((EndDatePeriod1 - StartDatePeriod1).TotalDays);
            if (Period2)
                DatediffPeriod2 = Convert.ToInt32((EndDatePeriod2 - StartDatePeriod2).TotalDays);
            // The upper bound caps any period at 360 days. For example, Jan 1 to Feb 5 of the next
            // year gives 400 days, which is stored as 360.
            if (DatediffPeriod0 > 360)
                DatediffPeriod0 = 360;
            if (DatediffPeriod1 > 360)
                DatediffPeriod1 = 360;
            if (DatediffPeriod2 > 360)
                DatediffPeriod2 = 360;
            // An end date before its start date gives a negative span, which is raised to 0. For
            // example, an end date five days early gives -5, which becomes 0.
            if (DatediffPeriod0 < 0)
                DatediffPeriod0 = 0;

            if (DatediffPeriod1 < 0)
                DatediffPeriod1 = 0;
            if (DatediffPeriod2 < 0)
                DatediffPeriod2 = 0;
            // The order matters: InitializeComponent builds the controls first, and init is called
            // only after that.
            InitializeComponent();
            init();
        }
        /// <summary>
        /// Same steps as the other constructor, plus an extra stock code string.
        /// </summary>
        public GALDATRA_PurchaseAnalysisStockSummary(DataTable dtSummaryCurrentStock, DataTable dtSummaryMonthEURO, DataTable dtSummaryMonthTL, DataTable dtSummaryCurrentStockMonthTL, DataTable dtSummaryCurrentStockMonthEURO, DataTable dtSummaryCurrentStockMonthQuantity, DateTime StartDatePeriod2, DateTime StartDatePeriod1, DateTime StartDatePeriod0, DateTime EndDatePeriod2, DateTime EndDatePeriod1, DateTime EndDatePeriod0, Boolean Period2, Boolean Period1, Boolean Period0,string ActiveStock)
        {
            this.dtSummaryCurrentStock = dtSummaryCurrentStock;
            this.dtSummaryMonthEURO = dtSummaryMonthEURO;
            this.dtSummaryMonthTL = dtSummaryMonthTL;
            this.dtSummaryCurrentStockMonthTL = dtSummaryCurrentStockMonthTL;
            this.dtSummaryCurrentStockMonthEURO = dtSummaryCurrentStockMonthEURO;
            this.dtSummaryCurrentStockMonthQuantity = dtSummaryCurrentStockMonthQuantity;
            this.StartDatePeriod0 = StartDatePeriod0;
            this.StartDatePeriod1 = StartDatePeriod1;
            this.StartDatePeriod2 = StartDatePeriod2;
            this.EndDatePeriod0 = EndDatePeriod0;
            this.EndDatePeriod1 = EndDatePeriod1;
            this.EndDatePeriod2 = EndDatePeriod2;
            this.Period0 = Period0;
            this.Period1 = Period1;
            this.Period2 = Period2;
            // The day counts are derived exactly as in the other constructor, including the 0–360
            // clamp and the per-period flag check.
            if (Period0)
                DatediffPeriod0 = Convert.ToInt32((EndDatePeriod0 - StartDatePeriod0).TotalDays);
            if (Period1)
                DatediffPeriod1 = Convert.ToInt32((EndDatePeriod1 - StartDatePeriod1).TotalDays);
            if (Period2)
                DatediffPeriod2 = Convert.ToInt32((EndDatePeriod2 - StartDatePeriod2).TotalDays);
            if (DatediffPeriod0 > 360)
                DatediffPeriod0 = 360;
            if (DatediffPeriod1 > 360)
                DatediffPeriod1 = 360;
            if (DatediffPeriod2 > 360)
                DatediffPeriod2 = 360;
            if (DatediffPeriod0 < 0)
                DatediffPeriod0 = 0;

            if (DatediffPeriod1 < 0)
                DatediffPeriod1 = 0;
            if (DatediffPeriod2 < 0)
                DatediffPeriod2 = 0;
            InitializeComponent();
            init();
            // ActiveStock is stored only after init returns, so code run during init still sees
            // the control's earlier AccessibleDescription rather than this value.
            this.AccessibleDescription = ActiveStock;
            
        }
    }
}
