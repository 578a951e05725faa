/*
 * Shows a supplier purchase-analysis summary in a DevExpress form, built from data the caller has
 * already loaded. Each constructor copies six DataTables, three start/end date pairs and three
 * flags marking which periods are in use into fields. It then derives a day count for each period,
 * capped to the range 0 to 360. Only after that does it call InitializeComponent() and init(), so
 * both run with every field already set. The second constructor also stores a caller string in
 * AccessibleDescription after init() has finished, and pressing F1 with no modifier key opens a
 * Help dialog keyed by the form's Name.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pelroto.Classes;
using System;
using System.Data;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseAnalysis
{
    public partial class DIZAYN_PurchaseAnalysisSupplierSummary : CustomXtraForm
    {
        DBTasks dbt = new DBTasks();

        UsefulFunctions uf = new UsefulFunctions();

        /// <summary>
        /// The six tables are held by reference exactly as passed in; the constructors neither copy
        /// nor check them, so a null argument is stored as null.
        /// </summary>
        DataTable dtSummaryCurrentStock;

        DataTable dtSummaryMonthTL;

        DataTable dtSummaryMonthEURO;

        DataTable dtSummaryCurrentStockMonthTL;

        DataTable dtSummaryCurrentStockMonthEURO;

        DataTable dtSummaryCurrentStockMonthQuantity;

        /// <summary>
        /// Starts as "Detailed"; neither constructor changes it before init() runs.
        /// </summary>
        String Type = "Detailed";

        /// <summary>
        /// Starts as "Amount"; neither constructor changes it before init() runs.
        /// </summary>
        String QuantityAmount = "Amount";

        /// <summary>
        /// Starts at 0 for each new form; the constructors never touch it.
        /// </summary>
        double sumitem = 0;

        /// <summary>
        /// Periods 2, 1 and 0 each have a start, an end and a flag; a period's dates only feed its
        /// day count when its flag is true.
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

        /// <summary>
        /// Per-period day counts; each stays 0 when its period flag is false, otherwise it holds
        /// the rounded, clamped length computed in the constructor.
        /// </summary>
        int DatediffPeriod0 = 0, DatediffPeriod2=0, DatediffPeriod1=0;

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseAnalysisSupplierSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PurchaseAnalysisSupplierSummary;
        private DevExpress.XtraEditors.SimpleButton btnTLGeneral;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseAnalysisSupplierSummaryTLGeneral;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PurchaseAnalysisSupplierSummaryTLGeneral;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseAnalysisSupplierSummaryEUROGeneral;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROGeneral;
        private DevExpress.XtraEditors.SimpleButton btnEUROGeneral;
        private DevExpress.XtraEditors.SimpleButton btnSummaryDetailed;
        private DevExpress.XtraEditors.LabelControl lblCurrentName;
        private DevExpress.XtraEditors.LabelControl lblStockName;
        private DevExpress.XtraEditors.LabelControl lblsStockCode;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.PictureEdit peStock;
        private DevExpress.XtraEditors.LabelControl lblCurrentStockCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblTitleQuantityItem;
        private DevExpress.XtraEditors.SimpleButton btnQuantityItemYear;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblTitleEUROItem;
        private DevExpress.XtraEditors.SimpleButton btnEUROItemYear;
        private DevExpress.XtraEditors.LabelControl lblTitleTLItem;
        private DevExpress.XtraEditors.SimpleButton btnTLItemYear;
        private DevExpress.XtraEditors.SimpleButton btnEUROGeneralYear;
        private DevExpress.XtraEditors.LabelControl lblTitleEUROGeneral;
        private DevExpress.XtraEditors.LabelControl lblTitleTLGeneral;
        private DevExpress.XtraEditors.SimpleButton btnTLGeneralYear;
        private DevExpress.XtraEditors.LabelControl lblProductTreeNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnEUROItem;
        private DevExpress.XtraEditors.SimpleButton btnTLItem;
        private DevExpress.XtraEditors.SimpleButton btnQuantityItem;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseAnalysisSupplierSummaryTLItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem;
        private DevExpress.XtraEditors.SimpleButton btnQuantityAmount;

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // ModifierKeys == 0 means no Shift, Ctrl or Alt is held, so only a bare F1 opens the
            // help window, modally, for this form's Name; the key is still passed to the base
            // class afterwards, so normal dialog-key handling is not skipped.
            if (Control.ModifierKeys == 0 && keyData == Keys.F1)
                new Help(Name).ShowDialog();

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Parameters come in period order 2, 1, 0 for starts, ends and flags, and the EURO month
        /// table comes before the TL one; callers must match this order, because all DateTime and
        /// all bool parameters share a type and a swap would still compile.
        /// </summary>
        public DIZAYN_PurchaseAnalysisSupplierSummary(DataTable dtSummaryCurrentStock,
                                                                DataTable dtSummaryMonthEURO,
                                                                DataTable dtSummaryMonthTL,
                                                                DataTable dtSummaryCurrentStockMonthTL,
                                                                DataTable dtSummaryCurrentStockMonthEURO,
                                                                DataTable dtSummaryCurrentStockMonthQuantity,
                                                                DateTime StartDatePeriod2,
                                                                DateTime StartDatePeriod1,
                                                                DateTime StartDatePeriod0,
                                                                DateTime EndDatePeriod2,
                                                                DateTime EndDatePeriod1,
                                                                DateTime EndDatePeriod0,
                                                                bool Period2,
                                                                bool Period1,
                                                                bool Period0)
        {

            // Fields are filled before InitializeComponent() and init() so that init() can read
            // the tables, dates and flags.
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

            // Only an enabled period gets a length. TotalDays is a double and Convert.ToInt32
            // rounds it to the nearest integer with halves going to the even neighbour, so an end
            // 30.5 days after the start yields 30 and 31.5 yields 32.
            if (Period0)
                DatediffPeriod0 = Convert.ToInt32((EndDatePeriod0 - StartDatePeriod0).TotalDays);

            if (Period1)
                DatediffPeriod1 = Convert.ToInt32((EndDatePeriod1 - StartDatePeriod1).TotalDays);

            if (Period2)
                DatediffPeriod2 = Convert.ToInt32((EndDatePeriod2 - StartDatePeriod2).TotalDays);

            // Lengths above 360 are capped: an end 400 days after the start gives 400, then 360.
            if (DatediffPeriod0 > 360)
                DatediffPeriod0 = 360;

            if (DatediffPeriod1 > 360)
                DatediffPeriod1 = 360;

            if (DatediffPeriod2 > 360)
                DatediffPeriod2 = 360;

            // A start later than the end gives a negative difference, which is raised to 0: an end
            // 5 days before the start gives -5, then 0. With both bounds applied, every count ends
            // within 0 to 360.
            if (DatediffPeriod0 < 0)
                DatediffPeriod0 = 0;

            if (DatediffPeriod1 < 0)
                DatediffPeriod1 = 0;

            if (DatediffPeriod2 < 0)
                DatediffPeriod2 = 0;

            // init() runs after the controls are created and after all fields and day counts above
            // are set.
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Same setup as the constructor above, with the same parameter order, plus a string that
        /// ends up in AccessibleDescription.
        /// </summary>
        public DIZAYN_PurchaseAnalysisSupplierSummary(DataTable dtSummaryCurrentStock,
                                                        DataTable dtSummaryMonthEURO,
                                                        DataTable dtSummaryMonthTL,
                                                        DataTable dtSummaryCurrentStockMonthTL,
                                                        DataTable dtSummaryCurrentStockMonthEURO,
                                                        DataTable dtSummaryCurrentStockMonthQuantity,
                                                        DateTime StartDatePeriod2,
                                                        DateTime StartDatePeriod1,
                                                        DateTime StartDatePeriod0,
                                                        DateTime EndDatePeriod2,
                                                        DateTime EndDatePeriod1,
                                                        DateTime EndDatePeriod0,
                                                        bool Period2,
                                                        bool Period1,
                                                        bool Period0,
                                                        string ActiveCurrent)
        {

            // Repeated line for line from the first constructor; neither constructor calls the
            // other, so a change to one setup has to be made in both.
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

            // Same rounding and 0 to 360 clamping as in the first constructor.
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

            // Assigned after init() returns, so anything init() reads from AccessibleDescription
            // does not yet hold ActiveCurrent.
            this.AccessibleDescription = ActiveCurrent;
        }

    }
}
