/*
 * Holds sales-summary data passed in by its caller, as a DevExpress form: six DataTables and the
 * start, end and enabled flag of up to three date periods. Both constructors store these in
 * fields, work out a whole-day span for each enabled period, clamp it to 0 to 360, and only then
 * call InitializeComponent. The constructor that takes ActiveStock also puts that string in
 * AccessibleDescription once the components exist. Pressing F1 with no modifier opens a modal Help
 * dialog keyed on the form's Name, and the key still goes on to the base handling.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Microsoft.ApplicationBlocks.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraCharts;
using Pelroto.Classes;
using System.Data.SqlClient;

namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis
{
    public partial class DIZAYN_SalesAnalysisStockSummary : CustomXtraForm
    {
        /// <summary>
        /// Both string mode fields start at these fixed values, and neither constructor changes
        /// them.
        /// </summary>
        private string Type = "Detailed";
        private string QuantityAmount = "Amount";
        /// <summary>
        /// Starts at zero, and neither constructor sets it.
        /// </summary>
        double sumitem = 0;
        /// <summary>
        /// These hold the caller's DataTable references as passed. Assigning a reference makes no
        /// copy, so changes the caller makes to a table show up here too. Null is not checked.
        /// </summary>
        private DataTable dtSummaryCurrentStock;
        private DataTable dtSummaryMonthTL;
        private DataTable dtSummaryMonthEURO;
        private DataTable dtSummaryCurrentStockMonthTL;
        private DataTable dtSummaryCurrentStockMonthEURO;
        private DataTable dtSummaryCurrentStockMonthQuantity;
        /// <summary>
        /// All six bounds are stored even for a period whose flag is false. For such a period the
        /// bounds play no part in the day spans.
        /// </summary>
        private DateTime StartDatePeriod2;
        private DateTime StartDatePeriod1;
        private DateTime StartDatePeriod0;
        private DateTime EndDatePeriod2;
        private DateTime EndDatePeriod1;
        private DateTime EndDatePeriod0;

        /// <summary>
        /// A disabled period keeps its span at 0. An enabled period ends up between 0 and 360
        /// inclusive.
        /// </summary>
        private int DatediffPeriod0 = 0;
        private int DatediffPeriod2 = 0;
        private int DatediffPeriod1 = 0;
        /// <summary>
        /// The flags decide which of the three spans the constructors compute.
        /// </summary>
        private bool Period2;
        private bool Period1;
        private bool Period0;
        /// <summary>
        /// These helpers are created with each form instance, by field initializers that run before
        /// the constructor body.
        /// </summary>
        private DBTasks dbt = new DBTasks();
        private UsefulFunctions uf = new UsefulFunctions();

        /// <summary>
        /// The control fields below have no initializer, so they are null until something assigns
        /// them. Neither constructor reads them before InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblProductTreeNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnEUROItem;
        private DevExpress.XtraEditors.SimpleButton btnTLItem;
        private DevExpress.XtraEditors.SimpleButton btnQuantityItem;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_SalesAnalysisStockSummaryEUROItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_SalesAnalysisStockSummaryEUROItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_SalesAnalysisStockSummary;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_SalesAnalysisStockSummary;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_SalesAnalysisStockSummaryTLItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_SalesAnalysisStockSummaryTLItem;
        private DevExpress.XtraEditors.SimpleButton btnQuantityAmount;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_SalesAnalysisStockSummaryQuantityItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_SalesAnalysisStockSummaryQuantityItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_SalesAnalysisStockSummaryEUROGeneral;
        private DevExpress.XtraEditors.LabelControl lblCurrentStockCode;
        private DevExpress.XtraEditors.SimpleButton btnEUROGeneral;
        private DevExpress.XtraEditors.SimpleButton btnTLGeneral;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_SalesAnalysisStockSummaryTLGeneral;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_SalesAnalysisStockSummaryTLGeneral;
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
        /// The F1 check requires ModifierKeys to be None, so Shift+F1 or Ctrl+F1 skip the Help
        /// dialog. ShowDialog blocks until Help closes, and then base processing runs for every
        /// key, F1 included.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((ModifierKeys == Keys.None) && (keyData == Keys.F1))
                new Help(Name).ShowDialog();

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Takes the tables, then three start dates, three end dates and three flags, each set in
        /// the order period 2, 1, 0. Callers must match that order, because the types alone cannot
        /// catch a swapped date.
        /// </summary>
        public DIZAYN_SalesAnalysisStockSummary(DataTable dtSummaryCurrentStock, DataTable dtSummaryMonthEURO, DataTable dtSummaryMonthTL,DataTable dtSummaryCurrentStockMonthTL, DataTable dtSummaryCurrentStockMonthEURO, DataTable dtSummaryCurrentStockMonthQuantity, DateTime StartDatePeriod2, DateTime StartDatePeriod1, DateTime StartDatePeriod0, DateTime EndDatePeriod2, DateTime EndDatePeriod1, DateTime EndDatePeriod0, bool Period2, bool Period1, bool Period0)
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
            // halves going to the even value. For example, 1 Jan 00:00 to 31 Jan 00:00 gives 30,
            // 1.5 days gives 2, and 0.5 days gives 0.
            if (Period0) DatediffPeriod0 = Convert.ToInt32((EndDatePeriod0 - StartDatePeriod0).TotalDays);
            if (Period1) DatediffPeriod1 = Convert.ToInt32((EndDatePeriod1 - StartDatePeriod1).TotalDays);
            if (Period2) DatediffPeriod2 = Convert.ToInt32((EndDatePeriod2 - StartDatePeriod2).TotalDays);

            // The upper clamp caps long ranges, so a 365-day span becomes 360.
            if (DatediffPeriod0 > 360) DatediffPeriod0 = 360;
            if (DatediffPeriod1 > 360) DatediffPeriod1 = 360;
            if (DatediffPeriod2 > 360) DatediffPeriod2 = 360;

            // An end date before the start gives a negative span, and this clamps it to 0. For
            // example, an end three days before the start gives -3 and is stored as 0.
            if (DatediffPeriod0 < 0) DatediffPeriod0 = 0;
            if (DatediffPeriod1 < 0) DatediffPeriod1 = 0;
            if (DatediffPeriod2 < 0) DatediffPeriod2 = 0;

            // InitializeComponent runs last, so every data field and span is already set when the
            // components are built.
            InitializeComponent();
        }

        /// <summary>
        /// Repeats the first constructor's steps line for line, so any change to the field copying
        /// or clamping has to be made in both.
        /// </summary>
        public DIZAYN_SalesAnalysisStockSummary(DataTable dtSummaryCurrentStock, DataTable dtSummaryMonthEURO, DataTable dtSummaryMonthTL, DataTable dtSummaryCurrentStockMonthTL, DataTable dtSummaryCurrentStockMonthEURO, DataTable dtSummaryCurrentStockMonthQuantity, DateTime StartDatePeriod2, DateTime StartDatePeriod1, DateTime StartDatePeriod0, DateTime EndDatePeriod2, DateTime EndDatePeriod1, DateTime EndDatePeriod0, bool Period2, bool Period1, bool Period0, string ActiveStock)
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

            if (Period0) DatediffPeriod0 = Convert.ToInt32((EndDatePeriod0 - StartDatePeriod0).TotalDays);
            if (Period1) DatediffPeriod1 = Convert.ToInt32((EndDatePeriod1 - StartDatePeriod1).TotalDays);
            if (Period2) DatediffPeriod2 = Convert.ToInt32((EndDatePeriod2 - StartDatePeriod2).TotalDays);

            if (DatediffPeriod0 > 360) DatediffPeriod0 = 360;
            if (DatediffPeriod1 > 360) DatediffPeriod1 = 360;
            if (DatediffPeriod2 > 360) DatediffPeriod2 = 360;

            if (DatediffPeriod0 < 0) DatediffPeriod0 = 0;
            if (DatediffPeriod1 < 0) DatediffPeriod1 = 0;
            if (DatediffPeriod2 < 0) DatediffPeriod2 = 0;

            InitializeComponent();

            // This runs after InitializeComponent, so it overrides any AccessibleDescription the
            // components set and leaves the ActiveStock string on the form.
            AccessibleDescription = ActiveStock;
        }
    }
}
