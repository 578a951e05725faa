/*
 * A DevExpress form for comparing sales over three yearly periods. The constructor works out the
 * periods from the ERP connection's Period year, sets each period's checkbox caption and its 1
 * January to 31 December date range, loads the stock and current-account lists into four grid
 * lookup editors, and ticks all three periods. The grid controls and the DataTable fields start
 * empty; the constructor fills none of them. Pressing F1 opens a help window keyed by the form's
 * Name.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Windows.Forms;

using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class DIZAYN_SalesAnalysis : CustomXtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.GroupControl groupControl1;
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
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit deEndDatePeriod0;
        private DevExpress.XtraEditors.DateEdit deStartDatePeriod0;
        private DevExpress.XtraEditors.DateEdit deEndDatePeriod1;
        private DevExpress.XtraEditors.DateEdit deStartDatePeriod1;
        private DevExpress.XtraEditors.DateEdit deEndDatePeriod2;
        private DevExpress.XtraEditors.DateEdit deStartDatePeriod2;
        private DevExpress.XtraEditors.PictureEdit peStock;
        private DevExpress.XtraEditors.SimpleButton btnCustomerSummary;
        private DevExpress.XtraEditors.SimpleButton btnStockSummary;
        private DevExpress.XtraEditors.LabelControl lblCurrentName;
        private DevExpress.XtraEditors.LabelControl lblStockName;
        private DevExpress.XtraEditors.LabelControl lblsStockCode;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit cePeriod0;
        private DevExpress.XtraEditors.CheckEdit cePeriod1;
        private DevExpress.XtraEditors.CheckEdit cePeriod2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Each GridControl here is paired with the GridView declared on the next line.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcDIZAYN_SalesAnalysisEUROGeneral;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_SalesAnalysisEUROGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_SalesAnalysisTopCurrents;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_SalesAnalysisTopCurrents;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_SalesAnalysisTLGeneral;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_SalesAnalysisTLGeneral;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_SalesAnalysisTopStocks;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_SalesAnalysisTopStocks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Container for designer-created components; it stays null until InitializeComponent
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// dbt supplies the stock and current-account lists for the lookups, and uf sets up each
        /// lookup editor once its DataSource is bound.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Each table gets its own empty DataTable at construction, so the fields are never null
        /// even before any data is loaded.
        /// </summary>
        System.Data.DataTable dtDetails = new System.Data.DataTable();
        System.Data.DataTable dtSummaryCurrentStock = new System.Data.DataTable();
        System.Data.DataTable dtSummaryStockCurrent = new System.Data.DataTable();
        System.Data.DataTable dtSummaryMonthTL = new System.Data.DataTable();
        System.Data.DataTable dtSummaryMonthEURO = new System.Data.DataTable();
        System.Data.DataTable dtSummaryCurrentStockMonthTL = new System.Data.DataTable();
        System.Data.DataTable dtSummaryCurrentStockMonthEURO = new System.Data.DataTable();
        System.Data.DataTable dtSummaryCurrentStockMonthQuantity = new System.Data.DataTable();
        System.Data.DataTable dtTopCurrents = new System.Data.DataTable();
        System.Data.DataTable dtTopStocks = new System.Data.DataTable();

        /// <summary>
        /// These counters start at zero, and the constructor does not change them.
        /// </summary>
        double sumitem = 0;
        int DatediffPeriod0 = 0;
        int DatediffPeriod2 = 0;
        int DatediffPeriod1 = 0;

        /// <summary>
        /// Only a bare F1 opens help, so Ctrl+F1 or Shift+F1 does nothing here. The key is still
        /// passed to the base class after the modal dialog closes, so normal dialog-key handling
        /// goes ahead.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(this.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }
        public DIZAYN_SalesAnalysis()
        {
            // This must run first, because every control field is null until the designer code
            // creates it.
            InitializeComponent();
            // Period is read as a year string. Convert.ToInt32 throws if the string is not
            // numeric, and this happens here in the constructor. Example: Period "2024" gives
            // checkbox captions 2024, 2023 and 2022.
            cePeriod0.Text = DBTasks.ERPConnectionInformations.Period;
            cePeriod1.Text = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString();
            cePeriod2.Text = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString();
            // Start dates are 1 January of each period year. With Period "2024", period 2 starts
            // on 2022-01-01.
            deStartDatePeriod0.EditValue = new DateTime(Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period), 1, 1);
            deStartDatePeriod1.EditValue = new DateTime(Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 1, 1, 1);
            deStartDatePeriod2.EditValue = new DateTime(Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 2, 1, 1);

            // End dates are 31 December, so each default range covers one whole calendar year.
            // With Period "2024", period 0 is 2024-01-01 to 2024-12-31.
            deEndDatePeriod0.EditValue = new DateTime(Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period), 12, 31);
            deEndDatePeriod1.EditValue = new DateTime(Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 1, 12, 31);
            deEndDatePeriod2.EditValue = new DateTime(Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 2, 12, 31);

            // DataSource is set to null before the list is assigned, which resets the binding
            // first. glueCurrent1 further down skips this step.
            glueStock1.Properties.DataSource = null;
            // List_GetStockList is called once for each stock lookup, so glueStock1 and glueStock2
            // each bind to the result of their own call.
            glueStock1.Properties.DataSource = dbt.List_GetStockList();
            // PrepareGridLookUpEdit is called only after DataSource is assigned, and the same
            // column caption is passed for both text arguments.
            uf.PrepareGridLookUpEdit(glueStock1, "Stok Kodu", "Stok Kodu");

            glueStock2.Properties.DataSource = null;
            glueStock2.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock2, "Stok Kodu", "Stok Kodu");

            // The current-account list is bound here in the same way as the stock list, but
            // without clearing DataSource to null first.
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");
            // All three periods start ticked, so by default the form offers the current year and
            // the two years before it.
            cePeriod0.Checked = true;
            cePeriod1.Checked = true;
            cePeriod2.Checked = true;
        }
    }
}
