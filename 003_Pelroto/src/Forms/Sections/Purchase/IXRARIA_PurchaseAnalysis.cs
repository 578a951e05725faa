/*
 * Sets up a purchase analysis form over three yearly periods taken from the connected ERP period
 * year: that year and the two years before it. The constructor fills in the checkbox captions,
 * gives each period a full calendar-year date range, loads the stock and current-account lists
 * into paired lookup editors, and ticks all three periods. Pressing F1 with no modifier keys opens
 * a help dialog for this form. The summary tables and counters declared below start empty or at
 * zero, and nothing shown here fills them.
 */
using DevExpress.Charts.Native;
using DevExpress.Skins.Info;
using DevExpress.XtraCharts;
using DevExpress.XtraPrintingLinks;
using Microsoft.ApplicationBlocks.Data;
using Pelroto.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class DIZAYN_PurchaseAnalysis : Pelroto.Classes.CustomXtraForm
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit cePeriod0;
        private DevExpress.XtraEditors.CheckEdit cePeriod1;
        private DevExpress.XtraEditors.CheckEdit cePeriod2;
        private DevExpress.XtraEditors.LabelControl lblCurrentName;
        private DevExpress.XtraEditors.LabelControl lblStockName;
        private DevExpress.XtraEditors.LabelControl lblsStockCode;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton btnSupplierSummary;
        private DevExpress.XtraEditors.SimpleButton btnStockSummary;
        private DevExpress.XtraEditors.PictureEdit peStock;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit deEndDatePeriod0;
        private DevExpress.XtraEditors.DateEdit deStartDatePeriod0;
        private DevExpress.XtraEditors.DateEdit deEndDatePeriod1;
        private DevExpress.XtraEditors.DateEdit deStartDatePeriod1;
        private DevExpress.XtraEditors.DateEdit deEndDatePeriod2;
        private DevExpress.XtraEditors.DateEdit deStartDatePeriod2;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GridLookUpEdit glueStock1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GridLookUpEdit glueStock2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseAnalysisTLGeneral;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PurchaseAnalysisTLGeneral;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseAnalysisTopStocks;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PurchaseAnalysisTopStocks;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseAnalysisTopCurrents;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PurchaseAnalysisTopCurrents;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseAnalysisEUROGeneral;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PurchaseAnalysisEUROGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        /// <summary>
        /// Help only opens when ModifierKeys is None, so Shift+F1 or Ctrl+F1 falls straight
        /// through. The base call runs after the help dialog closes, so keys such as Enter, Escape
        /// and Tab keep their normal dialog handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Pelroto.Forms.Help(this.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Both helpers are created with the form. The constructor uses dbt to load the lookup
        /// lists and uf to configure each lookup editor.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();

        /// <summary>
        /// Each table is created empty when the form is built, so code that reads them never sees
        /// null, only zero rows until something fills them.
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
        /// This total starts at zero and is not touched by the constructor.
        /// </summary>
        double sumitem = 0;

        /// <summary>
        /// The day-difference counters for the three periods start at zero; the constructor does
        /// not set them.
        /// </summary>
        int DatediffPeriod0 = 0;
        int DatediffPeriod2 = 0;
        int DatediffPeriod1 = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The constructor reads the ERP period year and builds every period value from it. The
        /// order is InitializeComponent first, then captions, dates and lookups, because each step
        /// writes to controls that only exist after InitializeComponent.
        /// </summary>
        public DIZAYN_PurchaseAnalysis()
        {
            InitializeComponent();
            // donemler
            cePeriod0.Text = DBTasks.ERPConnectionInformations.Period;
            // The period is parsed with Convert.ToInt32, so a non-numeric value throws
            // FormatException. A null period parses as 0, and the DateTime calls below then throw
            // because year 0 is out of range. For example, a period of "2024" gives captions 2024,
            // 2023 and 2022.
            cePeriod1.Text = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString();
            cePeriod2.Text = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString();
            // tarih filtreleri
            deStartDatePeriod0.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period),1,1);
            // Each period starts on January 1 and ends on December 31 of its year. With period
            // 2024, period 1 runs from 2023-01-01 to 2023-12-31, and period 2 from 2022-01-01 to
            // 2022-12-31.
            deStartDatePeriod1.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period)-1, 1, 1);
            deStartDatePeriod2.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period)-2, 1, 1);
            deEndDatePeriod0.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 12, 31);
            deEndDatePeriod1.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1, 12, 31);
            deEndDatePeriod2.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2, 12, 31);

            // arama combolarını hazırlama
            // stok kodu
            glueStock1.Properties.DataSource = null;
            // The data source is bound before PrepareGridLookUpEdit runs. The two stock editors
            // each get the result of their own List_GetStockList call, so the list is queried
            // twice.
            glueStock1.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock1, "Stok Kodu", "Stok Kodu");
            glueStock2.Properties.DataSource = null;
            glueStock2.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock2, "Stok Kodu", "Stok Kodu");

            // cari hesap kodu
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            // The current-account editors follow the same bind-then-prepare order as the stock
            // editors. The second current-account editor also gets its own List_GetCurrentList
            // call.
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // periyotlar
            cePeriod0.Checked = true;
            // All three periods start out selected, so the form opens with the current year and
            // both earlier years included.
            cePeriod1.Checked = true;
            cePeriod2.Checked = true;
        }
    }
}
