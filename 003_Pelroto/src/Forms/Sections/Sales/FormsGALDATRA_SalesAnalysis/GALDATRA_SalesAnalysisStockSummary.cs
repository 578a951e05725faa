/*
 * Shows a stock sales summary form that gets its six summary DataTables and up to three date
 * periods from the caller and does not load them itself. Each constructor stores these inputs in
 * fields. It then turns every enabled period into a whole-day span held between 0 and 360, and
 * only after that builds the controls through InitializeComponent. The second constructor does the
 * same and then puts the given stock string into AccessibleDescription. Pressing F1 with no
 * modifier keys opens a help dialog keyed by the form's Name.
 */
using DevExpress.PivotGrid;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using Pelroto.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis
{
    public partial class GALDATRA_SalesAnalysisStockSummary : Pelroto.Classes.CustomXtraForm
    {
        #region PROPERTIES
        Pelroto.Classes.DBTasks dbt = new Pelroto.Classes.DBTasks();
        Pelroto.Classes.UsefulFunctions uf = new Pelroto.Classes.UsefulFunctions();

        /// <summary>
        /// These fields hold references to the caller's DataTable objects, because assigning a
        /// reference type does not copy it, so row changes made through either side are seen by
        /// both.
        /// </summary>
        private DataTable dtSummaryCurrentStock;
        private DataTable dtSummaryMonthTL;
        private DataTable dtSummaryMonthEURO;
        private DataTable dtSummaryCurrentStockMonthTL;
        private DataTable dtSummaryCurrentStockMonthEURO;
        private DataTable dtSummaryCurrentStockMonthQuantity;

        /// <summary>
        /// These are the start and end of three comparison periods. A pair only feeds its day span
        /// when the matching PeriodN flag below is true.
        /// </summary>
        DateTime StartDatePeriod2;
        DateTime StartDatePeriod1;
        DateTime StartDatePeriod0;
        DateTime EndDatePeriod2;
        DateTime EndDatePeriod1;
        DateTime EndDatePeriod0;

        bool Period2;
        bool Period1;
        bool Period0;

        string Type = "Detailed";
        string QuantityAmount = "Amount";
        #endregion

        double sumitem = 0;

        /// <summary>
        /// Each span stays 0 when its period is disabled. Otherwise the constructors set it to the
        /// rounded day count and clamp it into the range 0 to 360.
        /// </summary>
        int DatediffPeriod0 = 0;
        int DatediffPeriod2 = 0;
        int DatediffPeriod1 = 0;

        /// <summary>
        /// This is the standard WinForms container for designer components, kept so they can be
        /// disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblProductTreeNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnEUROItem;
        private DevExpress.XtraEditors.SimpleButton btnTLItem;
        private DevExpress.XtraEditors.SimpleButton btnQuantityItem;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_SalesAnalysisStockSummaryEUROItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_SalesAnalysisStockSummaryEUROItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_SalesAnalysisStockSummary;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_SalesAnalysisStockSummary;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_SalesAnalysisStockSummaryTLItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_SalesAnalysisStockSummaryTLItem;
        private DevExpress.XtraEditors.SimpleButton btnQuantityAmount;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_SalesAnalysisStockSummaryQuantityItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_SalesAnalysisStockSummaryQuantityItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral;
        private DevExpress.XtraEditors.LabelControl lblCurrentStockCode;
        private DevExpress.XtraEditors.SimpleButton btnEUROGeneral;
        private DevExpress.XtraEditors.SimpleButton btnTLGeneral;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_SalesAnalysisStockSummaryTLGeneral;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_SalesAnalysisStockSummaryTLGeneral;
        private DevExpress.XtraEditors.SimpleButton btnSummaryDetailed;
        private DevExpress.XtraEditors.LabelControl lblCurrentName;
        private DevExpress.XtraEditors.LabelControl lblStockName;
        private DevExpress.XtraEditors.LabelControl lblsStockCode;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.PictureEdit peStock;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnTLGeneralYear;
        private DevExpress.XtraEditors.SimpleButton btnEUROGeneralYear;
        private DevExpress.XtraEditors.SimpleButton btnTLItemYear;
        private DevExpress.XtraEditors.SimpleButton btnEUROItemYear;
        private DevExpress.XtraEditors.LabelControl lblTitleTLGeneral;
        private DevExpress.XtraEditors.LabelControl lblTitleEUROGeneral;
        private DevExpress.XtraEditors.LabelControl lblTitleTLItem;
        private DevExpress.XtraEditors.LabelControl lblTitleEUROItem;
        private DevExpress.XtraEditors.SimpleButton btnQuantityItemYear;
        private DevExpress.XtraEditors.LabelControl lblTitleQuantityItem;

        /// <summary>
        /// F1 is caught here because ProcessDialogKey sees dialog keys before the focused control
        /// can consume them.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // The check for no modifiers means Ctrl+F1 or Shift+F1 do not open help. Base
            // processing still runs afterwards, so the key is not swallowed.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1) new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        #region CONTRUCTOR
        /// <summary>
        /// The parameters arrive as dates and flags for periods 2, 1 and 0 in that order, but the
        /// fields are assigned by name, so reordering the assignments is harmless. Swapping
        /// arguments at a call site is not harmless.
        /// </summary>
        public GALDATRA_SalesAnalysisStockSummary(DataTable dtSummaryCurrentStock, DataTable dtSummaryMonthEURO, DataTable dtSummaryMonthTL, DataTable dtSummaryCurrentStockMonthTL, DataTable dtSummaryCurrentStockMonthEURO, DataTable dtSummaryCurrentStockMonthQuantity,
                                             DateTime StartDatePeriod2, DateTime StartDatePeriod1, DateTime StartDatePeriod0, DateTime EndDatePeriod2, DateTime EndDatePeriod1, DateTime EndDatePeriod0, bool Period2, bool Period1, bool Period0)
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

            // Convert.ToInt32 on a double rounds to the nearest integer, with halves going to the
            // even number. For example, a start of Jan 1 00:00 and an end of Mar 31 18:00 gives
            // 89.75 days, which becomes 90.
            if (Period0) 
                DatediffPeriod0 = Convert.ToInt32((EndDatePeriod0 - StartDatePeriod0).TotalDays);
            
            if (Period1) 
                DatediffPeriod1 = Convert.ToInt32((EndDatePeriod1 - StartDatePeriod1).TotalDays);
            
            if (Period2) 
                DatediffPeriod2 = Convert.ToInt32((EndDatePeriod2 - StartDatePeriod2).TotalDays);
            
            // Long periods are capped. A span of 400 days becomes 360, so anything that depends on
            // these values never sees more than 360.
            if (DatediffPeriod0 > 360) 
                DatediffPeriod0 = 360;
            
            if (DatediffPeriod1 > 360) 
                DatediffPeriod1 = 360;
            
            if (DatediffPeriod2 > 360) 
                DatediffPeriod2 = 360;
            
            // An end date earlier than its start yields a negative span, for example -5. That span
            // is lifted to 0 here, so the spans are never negative.
            if (DatediffPeriod0 < 0) 
                DatediffPeriod0 = 0;
            
            if (DatediffPeriod1 < 0) 
                DatediffPeriod1 = 0;
            
            if (DatediffPeriod2 < 0) 
                DatediffPeriod2 = 0;


            // The spans and tables are already set when the designer-generated setup runs.
            InitializeComponent();
        }

        /// <summary>
        /// This overload takes an extra stock string and otherwise repeats the first constructor
        /// step for step. A change to the span rules has to be made in both constructors to keep
        /// them consistent.
        /// </summary>
        public GALDATRA_SalesAnalysisStockSummary(DataTable dtSummaryCurrentStock, DataTable dtSummaryMonthEURO, DataTable dtSummaryMonthTL, DataTable dtSummaryCurrentStockMonthTL, DataTable dtSummaryCurrentStockMonthEURO, DataTable dtSummaryCurrentStockMonthQuantity,
                                             DateTime StartDatePeriod2, DateTime StartDatePeriod1, DateTime StartDatePeriod0, DateTime EndDatePeriod2, DateTime EndDatePeriod1, DateTime EndDatePeriod0, bool Period2, bool Period1, bool Period0, string ActiveStock)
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

            // The spans are rounded the same way as in the first constructor, and only for periods
            // whose flag is true. Disabled periods keep the field initializer value of 0.
            if (Period0) 
                DatediffPeriod0 = Convert.ToInt32((EndDatePeriod0 - StartDatePeriod0).TotalDays);
            
            if (Period1) 
                DatediffPeriod1 = Convert.ToInt32((EndDatePeriod1 - StartDatePeriod1).TotalDays);
            
            if (Period2) 
                DatediffPeriod2 = Convert.ToInt32((EndDatePeriod2 - StartDatePeriod2).TotalDays);
            
            // The same 360-day upper clamp is applied as above.
            if (DatediffPeriod0 > 360) 
                DatediffPeriod0 = 360;
            
            if (DatediffPeriod1 > 360) 
                DatediffPeriod1 = 360;
            
            if (DatediffPeriod2 > 360) 
                DatediffPeriod2 = 360;
            
            // Negative spans from reversed dates are raised to 0 here as well.
            if (DatediffPeriod0 < 0) 
                DatediffPeriod0 = 0;
            
            if (DatediffPeriod1 < 0) 
                DatediffPeriod1 = 0;
            
            if (DatediffPeriod2 < 0) 
                DatediffPeriod2 = 0;

            InitializeComponent();
            // The stock string is assigned only after InitializeComponent, so it replaces any
            // AccessibleDescription the designer code sets rather than being replaced by it.
            AccessibleDescription = ActiveStock;

        }
        #endregion
    }
}
