using System;
using System.Data;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseAnalysis
{
    public partial class GALDATRA_PurchaseAnalysisSupplierSummary : Pelroto.Classes.CustomXtraForm
    {
        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            if ((System.Windows.Forms.Control.ModifierKeys == 0) && (keyData == System.Windows.Forms.Keys.F1)) new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        Pelroto.Classes.DBTasks dbt = new Pelroto.Classes.DBTasks();
        Pelroto.Classes.UsefulFunctions uf = new Pelroto.Classes.UsefulFunctions();

        DataTable dtSummaryCurrentStock;
        DataTable dtSummaryMonthTL;
        DataTable dtSummaryMonthEURO;
        DataTable dtSummaryCurrentStockMonthTL;
        DataTable dtSummaryCurrentStockMonthEURO;
        DataTable dtSummaryCurrentStockMonthQuantity;
        string Type = "Detailed";
        string QuantityAmount = "Amount";
        DateTime StartDatePeriod2;
        DateTime StartDatePeriod1;
        DateTime StartDatePeriod0;
        DateTime EndDatePeriod2;
        DateTime EndDatePeriod1;
        DateTime EndDatePeriod0;
        bool Period2;
        bool Period1;
        bool Period0;
        double sumitem = 0;
        int DatediffPeriod0 = 0;
        int DatediffPeriod2 = 0;
        int DatediffPeriod1 = 0;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public GALDATRA_PurchaseAnalysisSupplierSummary(DataTable dtSummaryCurrentStock, DataTable dtSummaryMonthEURO, DataTable dtSummaryMonthTL, DataTable dtSummaryCurrentStockMonthTL, DataTable dtSummaryCurrentStockMonthEURO, DataTable dtSummaryCurrentStockMonthQuantity, DateTime StartDatePeriod2, DateTime StartDatePeriod1, DateTime StartDatePeriod0, DateTime EndDatePeriod2, DateTime EndDatePeriod1, DateTime EndDatePeriod0, bool Period2, bool Period1, bool Period0)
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
            init();
        }
        public GALDATRA_PurchaseAnalysisSupplierSummary(DataTable dtSummaryCurrentStock, DataTable dtSummaryMonthEURO, DataTable dtSummaryMonthTL, DataTable dtSummaryCurrentStockMonthTL, DataTable dtSummaryCurrentStockMonthEURO, DataTable dtSummaryCurrentStockMonthQuantity, DateTime StartDatePeriod2, DateTime StartDatePeriod1, DateTime StartDatePeriod0, DateTime EndDatePeriod2, DateTime EndDatePeriod1, DateTime EndDatePeriod0, bool Period2, bool Period1, bool Period0, String ActiveCurrent)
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
            init();

            this.AccessibleDescription = ActiveCurrent;


        }
        private DevExpress.XtraGrid.GridControl gcGALDATRA_PurchaseAnalysisSupplierSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_PurchaseAnalysisSupplierSummary;
        private DevExpress.XtraEditors.SimpleButton btnTLGeneral;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral;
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
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem;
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
        private DevExpress.XtraGrid.GridControl gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem;
        private DevExpress.XtraEditors.SimpleButton btnQuantityAmount;
    }
}
