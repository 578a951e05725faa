/*
 * A DevExpress form that receives six sales-summary tables and up to three date periods from its
 * caller and keeps them in instance fields as shared state. Both constructors copy every argument
 * into a field and then work out the length of each enabled period in whole days, clamped to
 * 0..360. Only after that do they call InitializeComponent, so every field is filled before the
 * controls exist. The second constructor also writes a caller-supplied string into
 * AccessibleDescription once the controls exist. Pressing F1 with no modifier key opens a Help
 * dialog keyed on the form's Name.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis
{
    public partial class GALDATRA_SalesAnalysisCustomerSummary : Classes.CustomXtraForm
    {
        /// <summary>
        /// Intercepts keys before the focused control handles them, so F1 reaches the help dialog
        /// whichever editor or grid has focus.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // ModifierKeys equal to zero means no Shift, Ctrl or Alt is held, so Ctrl+F1 or
            // Shift+F1 skip the help dialog. ShowDialog is modal and blocks until the help window
            // closes. Base processing still runs afterward for every key, F1 included.
            if (Control.ModifierKeys == 0 && keyData == Keys.F1)
                new Help(this.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        string Type = "Detailed";
        string QuantityAmount = "Amount";
        DataTable dtSummaryCurrentStock;
        DataTable dtSummaryMonthTL;
        DataTable dtSummaryMonthEURO;
        DataTable dtSummaryCurrentStockMonthTL;
        DataTable dtSummaryCurrentStockMonthEURO;
        DataTable dtSummaryCurrentStockMonthQuantity;

        double sumitem = 0;
        /// <summary>
        /// Start and end dates of the three periods, copied as given by the caller. A period's
        /// dates feed the day counts only when its matching flag below is true.
        /// </summary>
        DateTime StartDatePeriod2;
        DateTime StartDatePeriod1;
        DateTime StartDatePeriod0;
        DateTime EndDatePeriod2;
        DateTime EndDatePeriod1;
        DateTime EndDatePeriod0;
        /// <summary>
        /// Per-period switches. A false flag leaves that period's day count at its default of 0
        /// whatever its dates hold.
        /// </summary>
        bool Period2;
        bool Period1;
        bool Period0;
        /// <summary>
        /// Whole-day lengths of the periods, kept within 0..360 by the constructors. They stay 0
        /// for any period whose flag is false.
        /// </summary>
        int DatediffPeriod0 = 0;
        int DatediffPeriod2 = 0;
        int DatediffPeriod1 = 0;

        /// <summary>
        /// Container for designer-created components, null until InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblCurrentName;
        private DevExpress.XtraEditors.LabelControl lblStockName;
        private DevExpress.XtraEditors.LabelControl lblsStockCode;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.PictureEdit peStock;
        private DevExpress.XtraEditors.SimpleButton btnSummaryDetailed;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_SalesAnalysisCustomerSummaryTLGeneral;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_SalesAnalysisCustomerSummaryTLGeneral;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_SalesAnalysisCustomerSummaryEUROGeneral;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_SalesAnalysisCustomerSummaryEUROGeneral;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_SalesAnalysisCustomerSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_SalesAnalysisCustomerSummary;
        private DevExpress.XtraEditors.SimpleButton btnEUROItem;
        private DevExpress.XtraEditors.SimpleButton btnTLItem;
        private DevExpress.XtraEditors.SimpleButton btnEUROGeneral;
        private DevExpress.XtraEditors.SimpleButton btnTLGeneral;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_SalesAnalysisCustomerSummaryEUROItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_SalesAnalysisCustomerSummaryTLItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_SalesAnalysisCustomerSummaryTLItem;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_SalesAnalysisCustomerSummaryQuantityItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem;
        private DevExpress.XtraEditors.SimpleButton btnQuantityAmount;
        private DevExpress.XtraEditors.SimpleButton btnQuantityItem;
        private DevExpress.XtraEditors.LabelControl lblProductTreeNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblCurrentStockCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnTLGeneralYear;
        private DevExpress.XtraEditors.LabelControl lblTitleTLGeneral;
        private DevExpress.XtraEditors.SimpleButton btnEUROGeneralYear;
        private DevExpress.XtraEditors.LabelControl lblTitleEUROGeneral;
        private DevExpress.XtraEditors.LabelControl lblTitleEUROItem;
        private DevExpress.XtraEditors.SimpleButton btnEUROItemYear;
        private DevExpress.XtraEditors.LabelControl lblTitleTLItem;
        private DevExpress.XtraEditors.SimpleButton btnTLItemYear;
        private DevExpress.XtraEditors.SimpleButton btnQuantityItemYear;
        private DevExpress.XtraEditors.LabelControl lblTitleQuantityItem;

        /// <summary>
        /// Builds the form from the caller's tables and period settings. Argument order is Period2,
        /// Period1, Period0 for both dates and flags, while the assignments below name each field
        /// explicitly, so the order in the body does not matter.
        /// </summary>
        public GALDATRA_SalesAnalysisCustomerSummary(DataTable dtSummaryCurrentStock, DataTable dtSummaryMonthEURO, DataTable dtSummaryMonthTL, DataTable dtSummaryCurrentStockMonthTL, DataTable dtSummaryCurrentStockMonthEURO, DataTable dtSummaryCurrentStockMonthQuantity, DateTime StartDatePeriod2, DateTime StartDatePeriod1, DateTime StartDatePeriod0, DateTime EndDatePeriod2, DateTime EndDatePeriod1, DateTime EndDatePeriod0, bool Period2, bool Period1, bool Period0)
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
            // TotalDays is a double, and Convert.ToInt32 rounds it to the nearest integer with
            // ties going to even. An end 90 days after the start gives 90. A gap of 12.5 days
            // gives 12, and 13.5 gives 14.
            if (Period0)
                DatediffPeriod0 = Convert.ToInt32((EndDatePeriod0 - StartDatePeriod0).TotalDays);
            if (Period1)
                DatediffPeriod1 = Convert.ToInt32((EndDatePeriod1 - StartDatePeriod1).TotalDays);
            if (Period2)
                DatediffPeriod2 = Convert.ToInt32((EndDatePeriod2 - StartDatePeriod2).TotalDays);
            // Caps each length at 360. A 400-day period is stored as 360. The cap is applied to
            // all three fields whether or not the period is enabled, which leaves a disabled
            // period's 0 unchanged.
            if (DatediffPeriod0 > 360)
                DatediffPeriod0 = 360;
            if (DatediffPeriod1 > 360)
                DatediffPeriod1 = 360;
            if (DatediffPeriod2 > 360)
                DatediffPeriod2 = 360;
            // An end date earlier than its start gives a negative difference. For example, an end
            // 5 days before the start gives -5, which is raised to 0. Because the upper cap and
            // this floor cover ranges that do not overlap, running them in either order gives the
            // same result.
            if (DatediffPeriod0 < 0)
                DatediffPeriod0 = 0;
            if (DatediffPeriod1 < 0)
                DatediffPeriod1 = 0;
            if (DatediffPeriod2 < 0)
                DatediffPeriod2 = 0;
            // Controls are created only now, after all tables, dates, flags and day counts are set
            // on the instance.
            InitializeComponent();
        }

        /// <summary>
        /// Same setup as the first constructor, plus the ActiveCurrent string, which is stored on
        /// the form once the controls exist.
        /// </summary>
        public GALDATRA_SalesAnalysisCustomerSummary(DataTable dtSummaryCurrentStock, DataTable dtSummaryMonthEURO, DataTable dtSummaryMonthTL, DataTable dtSummaryCurrentStockMonthTL, DataTable dtSummaryCurrentStockMonthEURO, DataTable dtSummaryCurrentStockMonthQuantity, DateTime StartDatePeriod2, DateTime StartDatePeriod1, DateTime StartDatePeriod0, DateTime EndDatePeriod2, DateTime EndDatePeriod1, DateTime EndDatePeriod0, bool Period2, bool Period1, bool Period0,string ActiveCurrent)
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
            // Same rounding as the first constructor. Each enabled period's difference is
            // converted to whole days with ties to even.
            if (Period0)
                DatediffPeriod0 = Convert.ToInt32((EndDatePeriod0 - StartDatePeriod0).TotalDays);
            if (Period1)
                DatediffPeriod1 = Convert.ToInt32((EndDatePeriod1 - StartDatePeriod1).TotalDays);
            if (Period2)
                DatediffPeriod2 = Convert.ToInt32((EndDatePeriod2 - StartDatePeriod2).TotalDays);
            // Same 360-day cap, applied to all three counts.
            if (DatediffPeriod0 > 360)
                DatediffPeriod0 = 360;
            if (DatediffPeriod1 > 360)
                DatediffPeriod1 = 360;
            if (DatediffPeriod2 > 360)
                DatediffPeriod2 = 360;
            // Same floor of 0 for periods whose end precedes their start.
            if (DatediffPeriod0 < 0)
                DatediffPeriod0 = 0;
            if (DatediffPeriod1 < 0)
                DatediffPeriod1 = 0;
            if (DatediffPeriod2 < 0)
                DatediffPeriod2 = 0;

            // Must run before the next line. InitializeComponent may set AccessibleDescription
            // from the designer, and calling it later would overwrite the caller's value.
            InitializeComponent();
            // Assigning after InitializeComponent means ActiveCurrent replaces any value the
            // designer set. A null argument leaves the property null.
            AccessibleDescription = ActiveCurrent;
        }
    }
}
