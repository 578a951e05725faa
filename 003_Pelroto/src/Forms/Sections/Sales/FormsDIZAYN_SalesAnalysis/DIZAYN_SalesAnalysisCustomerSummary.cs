/*
 * A detail window for a sales analysis gets its data ready-made from the caller: six tables and up
 * to three date periods, each switched on by its own flag. Each constructor copies these into
 * fields and turns every active period into a whole-day count held between 0 and 360. Only then
 * does it build the designer controls. The second constructor also stores a caller string in
 * AccessibleDescription. While the form has focus, pressing F1 with no modifier key opens a help
 * dialog chosen by the form's name.
 */
namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis
{
    using Classes;
    using DevExpress.XtraBars.Alerter;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Pelroto.Forms.Sections.Production;
    using Microsoft.ApplicationBlocks.Data;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;


    public partial class DIZAYN_SalesAnalysisCustomerSummary : CustomXtraForm
    {
        /// <summary>
        /// The parameters come in Period2, Period1, Period0 order in each group of dates and flags,
        /// which is the reverse of the field order. Positional callers must keep this order, or the
        /// periods swap without any error.
        /// </summary>
        public DIZAYN_SalesAnalysisCustomerSummary(DataTable dtSummaryCurrentStock, DataTable dtSummaryMonthEURO, DataTable dtSummaryMonthTL, DataTable dtSummaryCurrentStockMonthTL, DataTable dtSummaryCurrentStockMonthEURO, DataTable dtSummaryCurrentStockMonthQuantity, DateTime StartDatePeriod2, DateTime StartDatePeriod1, DateTime StartDatePeriod0, DateTime EndDatePeriod2, DateTime EndDatePeriod1, DateTime EndDatePeriod0, bool Period2, bool Period1, bool Period0)
        {
            // Başlangıçta yapılması gerekenler
            this.dtSummaryCurrentStock = dtSummaryCurrentStock;
            // Each table field holds the caller's own object, since DataTable is a reference type.
            // Changes the caller makes to a table later show up here too.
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

            // The span is rounded to whole days by Convert.ToInt32, which rounds halves to even:
            // 2.5 days gives 2 and 3.5 gives 4. A period whose flag is false keeps its field's
            // initial value of 0.
            if (Period0) DatediffPeriod0 = Convert.ToInt32((EndDatePeriod0 - StartDatePeriod0).TotalDays);
            if (Period1) DatediffPeriod1 = Convert.ToInt32((EndDatePeriod1 - StartDatePeriod1).TotalDays);
            if (Period2) DatediffPeriod2 = Convert.ToInt32((EndDatePeriod2 - StartDatePeriod2).TotalDays);

            // Spans are capped at 360 days. For example, 1 January to 31 December of a non-leap
            // year is 364 days and becomes 360, while a 90-day span stays 90.
            if (DatediffPeriod0 > 360) DatediffPeriod0 = 360;
            if (DatediffPeriod1 > 360) DatediffPeriod1 = 360;
            if (DatediffPeriod2 > 360) DatediffPeriod2 = 360;

            // An end date before its start gives a negative span, such as -5, which is raised to
            // 0. After this step every count lies in 0..360.
            if (DatediffPeriod0 < 0) DatediffPeriod0 = 0;
            if (DatediffPeriod1 < 0) DatediffPeriod1 = 0;
            if (DatediffPeriod2 < 0) DatediffPeriod2 = 0;

            // This runs last, so all the fields above are already set when the designer code
            // builds the controls.
            InitializeComponent();
        }

        /// <summary>
        /// This takes the same steps as the first constructor and also keeps an extra string on the
        /// form.
        /// </summary>
        public DIZAYN_SalesAnalysisCustomerSummary(DataTable dtSummaryCurrentStock, DataTable dtSummaryMonthEURO, DataTable dtSummaryMonthTL, DataTable dtSummaryCurrentStockMonthTL, DataTable dtSummaryCurrentStockMonthEURO, DataTable dtSummaryCurrentStockMonthQuantity, DateTime StartDatePeriod2, DateTime StartDatePeriod1, DateTime StartDatePeriod0, DateTime EndDatePeriod2, DateTime EndDatePeriod1, DateTime EndDatePeriod0, bool Period2, bool Period1, bool Period0, string ActiveCurrent)
        {
            // Başlangıçta yapılması gerekenler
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
            // This is set after InitializeComponent, so the caller's value is the one that remains
            // even if the designer code assigns this property.
            this.AccessibleDescription = ActiveCurrent;
        }

        /// <summary>
        /// Field initializers run before either constructor body, so each form gets its own helper
        /// instances.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();

        private DataTable dtSummaryCurrentStock;
        private DataTable dtSummaryMonthTL;
        private DataTable dtSummaryMonthEURO;
        private DataTable dtSummaryCurrentStockMonthTL;
        private DataTable dtSummaryCurrentStockMonthEURO;
        private DataTable dtSummaryCurrentStockMonthQuantity;

        /// <summary>
        /// These start with the same fixed values on every new form, whichever constructor runs.
        /// </summary>
        private string Type = "Detailed";
        private string QuantityAmount = "Amount";
        private double sumitem = 0;


        private DateTime StartDatePeriod2;
        private DateTime StartDatePeriod1;
        private DateTime StartDatePeriod0;
        private DateTime EndDatePeriod2;
        private DateTime EndDatePeriod1;
        private DateTime EndDatePeriod0;
        private bool Period2;
        private bool Period1;
        private bool Period0;
        /// <summary>
        /// These start at 0 and stay 0 for any period whose flag is false, because the constructors
        /// compute spans only for active periods.
        /// </summary>
        private int DatediffPeriod0 = 0;
        private int DatediffPeriod2 = 0;
        private int DatediffPeriod1 = 0;

        private IContainer components = null;
        private GroupControl groupControl1;
        private LabelControl lblCurrentName;
        private LabelControl lblStockName;
        private LabelControl lblsStockCode;
        private LabelControl labelControl17;
        private LabelControl labelControl16;
        private LabelControl labelControl11;
        private PictureEdit peStock;
        private SimpleButton btnSummaryDetailed;
        private GridControl gcDIZAYN_SalesAnalysisCustomerSummaryTLGeneral;
        private GridView gvDIZAYN_SalesAnalysisCustomerSummaryTLGeneral;
        private GridControl gcDIZAYN_SalesAnalysisCustomerSummaryEUROGeneral;
        private GridView gvDIZAYN_SalesAnalysisCustomerSummaryEUROGeneral;
        private GridControl gcDIZAYN_SalesAnalysisCustomerSummary;
        private GridView gvDIZAYN_SalesAnalysisCustomerSummary;
        private SimpleButton btnEUROItem;
        private SimpleButton btnTLItem;
        private SimpleButton btnEUROGeneral;
        private SimpleButton btnTLGeneral;
        private GridControl gcDIZAYN_SalesAnalysisCustomerSummaryEUROItem;
        private GridView gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem;
        private GridControl gcDIZAYN_SalesAnalysisCustomerSummaryTLItem;
        private GridView gvDIZAYN_SalesAnalysisCustomerSummaryTLItem;
        private GridControl gcDIZAYN_SalesAnalysisCustomerSummaryQuantityItem;
        private GridView gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem;
        private SimpleButton btnQuantityAmount;
        private SimpleButton btnQuantityItem;
        private LabelControl lblProductTreeNo;
        private LabelControl labelControl1;
        private LabelControl lblCurrentStockCode;
        private LabelControl labelControl3;
        private SimpleButton btnTLGeneralYear;
        private LabelControl lblTitleTLGeneral;
        private SimpleButton btnEUROGeneralYear;
        private LabelControl lblTitleEUROGeneral;
        private LabelControl lblTitleEUROItem;
        private SimpleButton btnEUROItemYear;
        private LabelControl lblTitleTLItem;
        private SimpleButton btnTLItemYear;
        private SimpleButton btnQuantityItemYear;
        private LabelControl lblTitleQuantityItem;

        /// <summary>
        /// This is called for dialog keys before the focused control handles them, so F1 works
        /// wherever focus is inside the form.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // ModifierKeys reads the current keyboard state, so Ctrl+F1 or Shift+F1 do not open
            // help. The help dialog is modal and blocks this form until it closes.
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                (new Pelroto.Forms.Help(base.Name)).ShowDialog();
            // The key is always passed on to base processing, even after help was shown, and its
            // result is returned unchanged.
            return base.ProcessDialogKey(keyData);
        }
    }
}
