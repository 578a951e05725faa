/*
 * Sets up a purchase analysis form that compares the current ERP period with the two years before
 * it. The constructor reads the period year and uses it to label three period checkboxes. It fills
 * each period's start and end date pickers with January 1 and December 31 of that year. It binds
 * stock and current-account lists to two pairs of lookup editors and checks all three periods. The
 * DataTable fields, running sum and period-length counters start out empty or zero. F1 opens a
 * help dialog keyed by the form's name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Pelroto.Classes;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.Utils.Filtering.Internal;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class GALDATRA_PurchaseAnalysis : CustomXtraForm
    {
        private GroupControl groupControl1;
        private CheckEdit cePeriod0;
        private CheckEdit cePeriod1;
        private CheckEdit cePeriod2;
        private LabelControl lblCurrentName;
        private LabelControl lblStockName;
        private LabelControl lblsStockCode;
        private LabelControl labelControl17;
        private LabelControl labelControl16;
        private LabelControl labelControl11;
        private SimpleButton btnSupplierSummary;
        private SimpleButton btnStockSummary;
        private PictureEdit peStock;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private DateEdit deEndDatePeriod0;
        private DateEdit deStartDatePeriod0;
        private DateEdit deEndDatePeriod1;
        private DateEdit deStartDatePeriod1;
        private DateEdit deEndDatePeriod2;
        private DateEdit deStartDatePeriod2;
        private SimpleButton btnFilter;
        private GridLookUpEdit glueCurrent1;
        private GridView gridView1;
        private GridLookUpEdit glueCurrent2;
        private GridView gridView5;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private GridLookUpEdit glueStock1;
        private GridView gridView2;
        private GridLookUpEdit glueStock2;
        private GridView gridView3;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LayoutControl layoutControl1;
        private GridControl gcGALDATRA_PurchaseAnalysisTLGeneral;
        private GridView gvGALDATRA_PurchaseAnalysisTLGeneral;
        private GridControl gcGALDATRA_PurchaseAnalysisTopStocks;
        private GridView gvGALDATRA_PurchaseAnalysisTopStocks;
        private GridControl gcGALDATRA_PurchaseAnalysisTopCurrents;
        private GridView gvGALDATRA_PurchaseAnalysisTopCurrents;
        private GridControl gcGALDATRA_PurchaseAnalysisEUROGeneral;
        private GridView gvGALDATRA_PurchaseAnalysisEUROGeneral;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Only a bare F1, with no Shift, Ctrl or Alt held, opens the help dialog. Its argument is
        /// the form's Name, so the help shown depends on which form is open.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();

            // The key always reaches the base handler, so F1 gets normal dialog-key processing
            // once the help dialog has closed.
            return base.ProcessDialogKey(keyData);
        }
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Every result table starts as an empty DataTable rather than null, so code that reads it
        /// before any query sees zero rows instead of failing.
        /// </summary>
        DataTable dtDetails = new DataTable();
        DataTable dtSummaryCurrentStock = new DataTable();
        DataTable dtSummaryStockCurrent = new DataTable();
        DataTable dtSummaryMonthTL = new DataTable();
        DataTable dtSummaryMonthEURO = new DataTable();
        DataTable dtSummaryCurrentStockMonthTL = new DataTable();
        DataTable dtSummaryCurrentStockMonthEURO = new DataTable();
        DataTable dtSummaryCurrentStockMonthQuantity = new DataTable();
        DataTable dtTopCurrents = new DataTable();
        DataTable dtTopStocks = new DataTable();
        /// <summary>
        /// Starts at zero; the shown code never changes it.
        /// </summary>
        double sumitem = 0;
        /// <summary>
        /// The three period counters start at zero. They are named after the same suffixes 0, 1 and
        /// 2 as the period checkboxes and date pickers.
        /// </summary>
        int DatediffPeriod0 = 0;
        int DatediffPeriod2 = 0;
        int DatediffPeriod1 = 0;
        /// <summary>
        /// Holds the container that designer-generated components register with, and starts as
        /// null.
        /// </summary>
        private IContainer components = null;
        public GALDATRA_PurchaseAnalysis()
        {
            InitializeComponent();
            // Period is a string, and the next lines convert it with Convert.ToInt32, which throws
            // if it is not a whole number. For example, "2024" labels the checkboxes 2024, 2023
            // and 2022.
            cePeriod0.Text = DBTasks.ERPConnectionInformations.Period;
            cePeriod1.Text = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString();
            cePeriod2.Text = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString();
            // Each period covers one full calendar year. With period 2024, period 0 runs from
            // 2024-01-01 to 2024-12-31 and period 2 from 2022-01-01 to 2022-12-31.
            deStartDatePeriod0.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1);
            deStartDatePeriod1.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period)-1, 1, 1);
            deStartDatePeriod2.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period)-2, 1, 1);
            deEndDatePeriod0.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 12, 31);
            deEndDatePeriod1.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period)-1, 12, 31);
            deEndDatePeriod2.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period)-2, 12, 31);
            glueStock1.Properties.DataSource = null;
            // The stock list is fetched once for each editor, so the two stock lookups each get
            // the result of their own call.
            glueStock1.Properties.DataSource = dbt.List_GetStockList();
            // The same column name is passed for both arguments of the preparation call.
            uf.PrepareGridLookUpEdit(glueStock1, "Stok Kodu", "Stok Kodu");
            glueStock2.Properties.DataSource = null;
            glueStock2.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock2, "Stok Kodu", "Stok Kodu");
            // The current-account lookups follow the same bind-then-prepare steps as the stock
            // lookups, with the current-account code column.
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");
            // All three periods start checked, so by default every year is selected until the user
            // unticks one.
            cePeriod0.Checked = true;
            cePeriod1.Checked = true;
            cePeriod2.Checked = true;
        }
    }
}
