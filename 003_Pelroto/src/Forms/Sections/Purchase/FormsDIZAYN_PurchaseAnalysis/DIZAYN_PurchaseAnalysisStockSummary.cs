/*
 * A stock purchase-analysis summary form that receives six prepared DataTables plus start/end
 * dates and an on/off flag for each of three periods, and keeps them in fields. Each constructor
 * stores its inputs, works out a day count for each enabled period clamped to 0–360, and only then
 * builds the designer controls and calls init. The overload taking an active-stock string also
 * records it in AccessibleDescription once setup is done. F1 with no modifier keys opens a Help
 * dialog for this form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using Pelroto.Forms.Sections;
using System;
using System.Data;
using System.Windows.Forms;
using VirtualPrintEngine;

namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseAnalysis
{
    public partial class DIZAYN_PurchaseAnalysisStockSummary : CustomXtraForm
    {
        /// <summary>
        /// Each form creates its own instance of these two helpers when it is built.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();

        /// <summary>
        /// Assignment keeps references to the caller's tables, so rows the caller changes later are
        /// visible here too.
        /// </summary>
        DataTable dtSummaryCurrentStock;
        DataTable dtSummaryMonthTL;
        DataTable dtSummaryMonthEURO;
        DataTable dtSummaryCurrentStockMonthTL;
        DataTable dtSummaryCurrentStockMonthEURO;
        DataTable dtSummaryCurrentStockMonthQuantity;



        /// <summary>
        /// Period dates are stored even when a period's flag is false, but only enabled periods
        /// feed the day counts.
        /// </summary>
        DateTime StartDatePeriod2;
        DateTime StartDatePeriod1;
        DateTime StartDatePeriod0;
        DateTime EndDatePeriod2;
        DateTime EndDatePeriod1;
        DateTime EndDatePeriod0;

        /// <summary>
        /// Flags that decide whether each period's day count is computed in the constructors.
        /// </summary>
        bool Period2;
        bool Period1;
        bool Period0;

        /// <summary>
        /// Designer-created controls, assigned inside InitializeComponent.
        /// </summary>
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
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseAnalysisStockSummaryEUROItem;
        private GridView gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseAnalysisStockSummaryTLItem;
        private GridView gvDIZAYN_PurchaseAnalysisStockSummaryTLItem;
        private SimpleButton btnQuantityAmount;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseAnalysisStockSummaryQuantityItem;
        private GridView gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem;
        private SimpleButton btnEUROGeneral;
        private SimpleButton btnTLGeneral;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseAnalysisStockSummaryTLGeneral;
        private GridView gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral;
        private GridView gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral;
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
        private GridView gvDIZAYN_PurchaseAnalysisStockSummary;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseAnalysisStockSummary;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// All fields must be set before InitializeComponent and init run, so init can read them.
        /// </summary>
        public DIZAYN_PurchaseAnalysisStockSummary(DataTable dtSummaryCurrentStock, DataTable dtSummaryMonthEURO, DataTable dtSummaryMonthTL,
            DataTable dtSummaryCurrentStockMonthTL, DataTable dtSummaryCurrentStockMonthEURO, DataTable dtSummaryCurrentStockMonthQuantity,
            DateTime StartDatePeriod2, DateTime StartDatePeriod1, DateTime StartDatePeriod0, DateTime EndDatePeriod2, DateTime EndDatePeriod1, DateTime EndDatePeriod0,
            bool Period2, bool Period1, bool Period0)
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

            // Convert.ToInt32 rounds TotalDays to the nearest whole number rather than truncating
            // it. Example: 1 Jan to 31 Jan gives 30. A disabled period skips this and keeps the
            // field's initial 0.
            if (Period0)
                DatediffPeriod0 = Convert.ToInt32((EndDatePeriod0 - StartDatePeriod0).TotalDays);
            if (Period1)
                DatediffPeriod1 = Convert.ToInt32((EndDatePeriod1 - StartDatePeriod1).TotalDays);
            if (Period2)
                DatediffPeriod2 = Convert.ToInt32((EndDatePeriod2 - StartDatePeriod2).TotalDays);

            // Clamps each count to the range 0 to 360. A 400-day range becomes 360, and an end
            // date before its start gives a negative count that becomes 0.
            if (DatediffPeriod0 > 360) DatediffPeriod0 = 360;
            if (DatediffPeriod1 > 360) DatediffPeriod1 = 360;
            if (DatediffPeriod2 > 360) DatediffPeriod2 = 360;
            if (DatediffPeriod0 < 0) DatediffPeriod0 = 0;
            if (DatediffPeriod1 < 0) DatediffPeriod1 = 0;
            if (DatediffPeriod2 < 0) DatediffPeriod2 = 0;

            // Controls are created before init, so init can work with both the controls and the
            // stored data.
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Same setup as the first constructor, plus an active-stock string.
        /// </summary>
        public DIZAYN_PurchaseAnalysisStockSummary(DataTable dtSummaryCurrentStock, DataTable dtSummaryMonthEURO, DataTable dtSummaryMonthTL,
            DataTable dtSummaryCurrentStockMonthTL, DataTable dtSummaryCurrentStockMonthEURO, DataTable dtSummaryCurrentStockMonthQuantity,
            DateTime StartDatePeriod2, DateTime StartDatePeriod1, DateTime StartDatePeriod0, DateTime EndDatePeriod2, DateTime EndDatePeriod1, DateTime EndDatePeriod0,
            bool Period2, bool Period1, bool Period0, string ActiveStock)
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
            if (Period0)
                DatediffPeriod0 = Convert.ToInt32((EndDatePeriod0 - StartDatePeriod0).TotalDays);
            if (Period1)
                DatediffPeriod1 = Convert.ToInt32((EndDatePeriod1 - StartDatePeriod1).TotalDays);
            if (Period2)
                DatediffPeriod2 = Convert.ToInt32((EndDatePeriod2 - StartDatePeriod2).TotalDays);

            if (DatediffPeriod0 > 360) DatediffPeriod0 = 360;
            if (DatediffPeriod1 > 360) DatediffPeriod1 = 360;
            if (DatediffPeriod2 > 360) DatediffPeriod2 = 360;
            if (DatediffPeriod0 < 0) DatediffPeriod0 = 0;
            if (DatediffPeriod1 < 0) DatediffPeriod1 = 0;
            if (DatediffPeriod2 < 0) DatediffPeriod2 = 0;

            InitializeComponent();
            init();
            // Set after init, so init runs while AccessibleDescription still holds its earlier
            // value, and only code running later sees ActiveStock.
            this.AccessibleDescription = ActiveStock;
        }

        /// <summary>
        /// C# runs field initializers before either constructor body, so these starting values are
        /// in place before the constructor logic runs.
        /// </summary>
        string Type = "Detailed";
        string QuantityAmount = "Amount";
        double sumitem = 0;
        /// <summary>
        /// These start at 0, and the constructors overwrite them only for enabled periods.
        /// </summary>
        int DatediffPeriod0 = 0;
        int DatediffPeriod2 = 0;
        int DatediffPeriod1 = 0;

        /// <summary>
        /// Any modifier held down, such as Shift+F1, skips the Help dialog.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(this.Name).ShowDialog();

            // The key is always passed on to the base handler, even after Help closes.
            return base.ProcessDialogKey(keyData);
        }
    }
}
