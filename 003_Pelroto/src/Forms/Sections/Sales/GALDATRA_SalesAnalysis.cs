/*
 * Declares the controls of a sales analysis form, opens a help dialog when plain F1 is pressed,
 * and sets up the form's starting state in the constructor. The constructor reads the configured
 * period as a year and fills three year-long date ranges for that year and the two before it,
 * captions and ticks the three period check boxes, and binds the four grid lookups to stock and
 * account lists. Before the constructor body runs, field initializers create the shared helper
 * objects, empty DataTables and zeroed counters, so every form instance has its own copies.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Microsoft.ApplicationBlocks.Data;
using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class GALDATRA_SalesAnalysis : CustomXtraForm
    {
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private GroupControl groupControl1;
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
        private SimpleButton btnFilter;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private DateEdit deEndDatePeriod0;
        private DateEdit deStartDatePeriod0;
        private DateEdit deEndDatePeriod1;
        private DateEdit deStartDatePeriod1;
        private DateEdit deEndDatePeriod2;
        private DateEdit deStartDatePeriod2;
        private PictureEdit peStock;
        private SimpleButton btnCustomerSummary;
        private SimpleButton btnStockSummary;
        private LabelControl lblCurrentName;
        private LabelControl lblStockName;
        private LabelControl lblsStockCode;
        private LabelControl labelControl17;
        private LabelControl labelControl16;
        private LabelControl labelControl11;
        private CheckEdit cePeriod0;
        private CheckEdit cePeriod1;
        private CheckEdit cePeriod2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControl layoutControl1;
        private LayoutControlItem layoutControlItem1;
        private GridControl gcGALDATRA_SalesAnalysisEUROGeneral;
        private GridView gvGALDATRA_SalesAnalysisEUROGeneral;
        private LayoutControlItem layoutControlItem4;
        private GridControl gcGALDATRA_SalesAnalysisTopCurrents;
        private GridView gvGALDATRA_SalesAnalysisTopCurrents;
        private LayoutControlItem layoutControlItem6;
        private GridControl gcGALDATRA_SalesAnalysisTLGeneral;
        private GridView gvGALDATRA_SalesAnalysisTLGeneral;
        private GridControl gcGALDATRA_SalesAnalysisTopStocks;
        private GridView gvGALDATRA_SalesAnalysisTopStocks;
        private LayoutControlItem layoutControlItem2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These initializers run before the constructor body, so dbt is ready when the constructor
        /// calls it to fill the lookups.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only an unmodified F1 opens help, so Shift+F1 or Ctrl+F1 pass through untouched;
            // ShowDialog blocks until the help window closes.
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(this.Name).ShowDialog();

            // The base call runs for every key, F1 included, so normal dialog key handling is kept
            // after help closes.
            return base.ProcessDialogKey(keyData);
        }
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
        public GALDATRA_SalesAnalysis()
        {
            // Must come first: the control fields have no initializers and stay null until
            // InitializeComponent assigns them, so the lines below would throw
            // NullReferenceException.
            InitializeComponent();
            // Period is stored as text; a non-numeric value makes Convert.ToInt32 throw
            // FormatException and the form is not built. With Period "2024" the captions become
            // "2024", "2023" and "2022".
            cePeriod0.Text = DBTasks.ERPConnectionInformations.Period;
            cePeriod1.Text = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString();
            cePeriod2.Text = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString();

            // Each range spans a whole calendar year: with Period 2024, period 0 runs 2024-01-01
            // to 2024-12-31 and period 2 runs 2022-01-01 to 2022-12-31.
            deStartDatePeriod0.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1);
            deStartDatePeriod1.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1, 1, 1);
            deStartDatePeriod2.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2, 1, 1);

            deEndDatePeriod0.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 12, 31);
            deEndDatePeriod1.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1, 12, 31);
            deEndDatePeriod2.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2, 12, 31);

            glueStock1.Properties.DataSource = null;
            // Each lookup gets the result of its own list call rather than sharing one object with
            // its partner.
            glueStock1.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock1, "Stok Kodu", "Stok Kodu");
            glueStock2.Properties.DataSource = null;
            glueStock2.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock2, "Stok Kodu", "Stok Kodu");

            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // All three periods start selected, so the default view covers three full years.
            cePeriod0.Checked = true;
            cePeriod1.Checked = true;
            cePeriod2.Checked = true;
        }
        /// <summary>
        /// Instance fields starting at zero, so each form instance begins with its own cleared
        /// values.
        /// </summary>
        double sumitem = 0;
        int DatediffPeriod0 = 0;
        int DatediffPeriod2 = 0;
        int DatediffPeriod1 = 0;
    }
}
