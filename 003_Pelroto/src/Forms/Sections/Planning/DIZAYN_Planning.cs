/*
 * Sets up a planning form built on DevExpress editors, grids and layout controls, and handles
 * Escape and F1 at the form level. Both constructors run the same steps in the same order. They
 * give the UI thread a culture whose week starts on Monday, call InitializeComponent, and bind
 * dbt.List_GetStockList and dbt.List_GetCurrentList results to four grid lookups. They then fill
 * pceClients from an ERP query. The second constructor also presets the lookup and date filters
 * from its arguments, after the lists are bound. The DataTable fields start empty and are held per
 * form instance.
 */
using DevExpress.Charts.Model;
using DevExpress.Spreadsheet.Functions;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.MVVM;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using Pelroto.Classes;
using Pelroto.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Security.AccessControl;
using System.Security.Policy;
using System.Threading;
using System.Windows.Forms;
using BaseEdit = DevExpress.XtraEditors.BaseEdit;
using CheckEdit = DevExpress.XtraEditors.CheckEdit;
using DataTable = System.Data.DataTable;
using Font = System.Drawing.Font;
using Task = System.Threading.Tasks.Task;

namespace Pelroto.Forms.Sections.Planning
{
    public partial class DIZAYN_Planning : CustomXtraForm
    {
        /// <summary>
        /// Checked against null in ProcessDialogKey, so Escape is consumed only after this menu has
        /// been assigned.
        /// </summary>
        PopupMenu pm;
        SimpleButton btnFilter;
        GridView gridView3;
        GridLookUpEdit glueStock2;
        GridView gridView2;
        LabelControl labelControl7;
        GridLookUpEdit glueStock1;
        GridView gridView4;
        GroupControl groupControl1;
        GridLookUpEdit glueCurrent2;
        GridView gridView5;
        LabelControl labelControl1;
        GridLookUpEdit glueCurrent1;
        LabelControl labelControl5;
        LabelControl labelControl6;
        GroupControl groupControl2;
        SimpleButton btnProductManagement;
        SimpleButton btnWarehouseHoldings;
        SimpleButton btnPrices;
        SimpleButton btnWorkStatement;
        SimpleButton btnPurchaseOrders;
        SimpleButton btnPurchaseTransactions;
        SimpleButton btnSalesTransactions;
        SimpleButton btnSalesOrders;
        SimpleButton btnPrintWorkorder;
        SimpleButton btnCloseWorkorder;
        SimpleButton btnUpdateWorkorder;
        SimpleButton btnCreateWorkorder;
        TableLayoutPanel tableLayoutPanel1;
        GroupControl groupControl4;
        LabelControl lcMouldLocation;
        LabelControl labelControl17;
        LabelControl lcExpirationDate;
        LabelControl labelControl19;
        LabelControl lcWittnessSampleLocationDate;
        LabelControl labelControl21;
        LabelControl lcWeightConfirm;
        LabelControl labelControl23;
        LabelControl lcNetWeight;
        LabelControl labelControl25;
        LabelControl lcMaterialType;
        LabelControl labelControl10;
        LabelControl lcShore;
        LabelControl labelControl8;
        LabelControl lcSector;
        LabelControl labelControl16;
        LayoutControl layoutControl1;
        LabelControl lcStockName;
        LabelControl labelControl13;
        LabelControl lcStockCode;
        LabelControl labelControl9;
        LayoutControlGroup layoutControlGroup1;
        LayoutControlItem layoutControlItem1;
        LayoutControlItem layoutControlItem3;
        LayoutControlItem layoutControlItem4;
        LayoutControlItem layoutControlItem5;
        LayoutControlItem layoutControlItem13;
        LayoutControlItem layoutControlItem14;
        LayoutControlItem layoutControlItem15;
        LayoutControlItem layoutControlItem16;
        LayoutControlItem layoutControlItem17;
        LayoutControlItem layoutControlItem25;
        LayoutControlItem layoutControlItem2;
        LayoutControl layoutControl2;
        PictureEdit peMould1;
        LabelControl labelControl24;
        PictureEdit peStock;
        LabelControl labelControl15;
        LayoutControlGroup layoutControlGroup2;
        LayoutControlItem layoutControlItem26;
        LayoutControlItem layoutControlItem32;
        TableLayoutPanel tableLayoutPanel2;
        LayoutControl layoutControl3;
        LayoutControlGroup layoutControlGroup3;
        GridControl gcDIZAYN_Planning_Workorders;
        GridView gvDIZAYN_Planning_Workorders;
        GridControl gcDIZAYN_Planning_RawMaterials;
        GridView gvDIZAYN_Planning_RawMaterials;
        GridControl gcDIZAYN_Planning_SalesOrders;
        GridView gvDIZAYN_Planning_SalesOrders;
        LayoutControlItem layoutControlItem8;
        LayoutControlItem layoutControlItem20;
        LayoutControlItem layoutControlItem9;
        LayoutControlItem layoutControlItem21;
        LayoutControlItem layoutControlItem10;
        LayoutControlItem layoutControlItem22;
        LayoutControlItem layoutControlItem11;
        LayoutControlItem layoutControlItem23;
        LayoutControlItem layoutControlItem12;
        LayoutControlItem layoutControlItem24;
        DevExpress.Utils.ToolTipController ttc;
        DateEdit deDate2;
        LabelControl labelControl2;
        LabelControl labelControl3;
        DateEdit deDate1;
        LayoutControlItem layoutControlItem36;
        LayoutControlItem layoutControlItem30;
        LabelControl labelControl18;
        LabelControl lblProductionUnit;
        LabelControl labelControl11;
        LabelControl lblProductionQuantity;
        LabelControl lblSalesDate;
        LabelControl lblProductionCurrentName;
        LabelControl labelControl12;
        LabelControl lblProductionVoucherNo;
        LabelControl labelControl14;
        LabelControl lblProductionDate;
        LabelControl labelControl20;
        LabelControl lblPurchaseUnit;
        LabelControl labelControl22;
        LabelControl lblPurchaseQuantity;
        LabelControl labelControl26;
        LabelControl lblPurchaseCurrentName;
        LabelControl lblSalesVoucherNo;
        LabelControl lblPurchaseVoucherNo;
        LabelControl lblSalesCurrentName;
        LabelControl lblPurchaseDate;
        LabelControl lblSalesQuantity;
        LabelControl lblSalesUnit;
        LabelControl labelControl31;
        GridControl gcDIZAYN_Planning_SalesOrdersDetails;
        GridView gvDIZAYN_Planning_SalesOrdersDetails;
        LayoutControlItem layoutControlItem6;
        XtraTabControl xtraTabControl1;
        XtraTabPage xtpTransactions;
        GroupControl groupControl3;
        XtraTabPage xtpRawMaterials;
        GridControl gcDIZAYN_Planning_PurchaseOrdersDetails;
        GridView gvDIZAYN_Planning_PurchaseOrdersDetails;
        LayoutControlItem layoutControlItem7;
        LayoutControlItem layoutControlItem18;
        SimpleButton btnExcelWeekly;
        XtraTabPage xtpSalesTransactions;
        GridControl gcDIZAYN_Planning_SalesTransactions;
        GridView gvDIZAYN_Planning_SalesTransactions;
        PictureEdit peSubStock;
        LayoutControlItem layoutControlItem19;
        XtraTabPage xtpPurchaseTransactions;
        GridControl gcDIZAYN_Planning_PurchaseTransactions;
        GridView gvDIZAYN_Planning_PurchaseTransactions;
        CheckEdit ceIsWorkordersIncluded;
        XtraTabControl xtraTabControl2;
        XtraTabPage xtraTabPage1;
        XtraTabPage xtraTabPage2;
        LayoutControlItem layoutControlItem27;
        GridControl gcDIZAYN_Planning_PurchaseOrders;
        GridView gvDIZAYN_Planning_PurchaseOrders;
        CheckEdit ceIsPurchaseOrdersIncluded;
        CustomPopupContainerEditGrid pceClients;
        LabelControl labelControl4;
        SimpleButton btnCreatePurchaseRequisition;
        CheckEdit ceIsPurchaseRequisitionsIncluded;

        /// <summary>
        /// Runs before the focused control handles the key, so Escape and F1 are intercepted for
        /// the whole form.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Both branches need ModifierKeys to be None: Shift+Escape or Ctrl+F1 goes straight to
            // the base handling.
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                // With pm assigned, Escape hides it and returns true, so the base handling, and
                // any Escape behaviour tied to it, never sees the key. With pm null, Escape falls
                // through to base.
                if (pm != null)
                {
                    pm.HidePopup();
                    return true;
                }
            }
            else if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(this.Name).ShowDialog();
            // F1 does not return early: after the modal Help dialog for this.Name closes, the key
            // still reaches the base handler.
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// dbt supplies every lookup list and the ERP query result. uf formats the grid lookups
        /// once their data sources are set.
        /// </summary>
        Classes.DBTasks dbt = new Pelroto.Classes.DBTasks();
        Classes.UsefulFunctions uf = new Pelroto.Classes.UsefulFunctions();
        /// <summary>
        /// These tables are created empty rather than null, so code that reads their rows or
        /// columns before any fill sees zero rows instead of a null reference.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dtSalesOrdersDetails = new DataTable();
        DataTable dtPurchaseOrdersDetails = new DataTable();
        DataTable dtWorkorders = new DataTable();
        DataTable dtRawMaterials = new DataTable();
        DataTable dtSalesTransactions = new DataTable();
        DataTable dtPurchaseTransactions = new DataTable();
        DataTable dtPurchaseSuggestions = new DataTable();
        /// <summary>
        /// This bar manager is created in the field initializer, so it exists before
        /// InitializeComponent runs.
        /// </summary>
        BarManager bm = new BarManager();
        IContainer components = null;
        /// <summary>
        /// Default entry point: the filters start unset, with only the lookup lists loaded.
        /// </summary>
        public DIZAYN_Planning()
        {
            // CurrentCulture is usually read-only, and setting FirstDayOfWeek on it directly would
            // throw InvalidOperationException. Writable clones are edited instead and then
            // assigned to the thread.
            var culture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            var uiCulture = (CultureInfo)CultureInfo.CurrentUICulture.Clone();
            culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            uiCulture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            // The change applies to the whole current thread and lasts after the form closes. It
            // runs before InitializeComponent so controls created there already see Monday as the
            // first day.
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;

            // Must come before the lookup setup below, because glueStock1, glueCurrent1 and
            // pceClients are only usable once it has run.
            InitializeComponent();

            // PREPARING GLUE
            glueStock1.Properties.DataSource = null;
            // Each lookup gets its own List_GetStockList call rather than one shared result, so
            // the two stock editors are bound to separate return values.
            glueStock1.Properties.DataSource = dbt.List_GetStockList();
            // Prepared only after DataSource is set, with "Stok Kodu" passed for both of the two
            // string arguments.
            uf.PrepareGridLookUpEdit(glueStock1, "Stok Kodu", "Stok Kodu");

            glueStock2.Properties.DataSource = null;
            glueStock2.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock2, "Stok Kodu", "Stok Kodu");

            // Unlike the other three lookups, this one is not set to null before it is assigned.
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // Returns trimmed KOD and AD values from IMLT00, but only rows with AP10 = 1, ordered
            // by KOD. The aliases are the column names pceClients uses below.
            var sqlQuery = $@"SELECT LTRIM(RTRIM(I00.KOD)) AS 'Tezgah Kodu', LTRIM(RTRIM(I00.AD)) AS 'Tezgah Adı' FROM IMLT00 I00 WHERE I00.AP10 = 1 ORDER BY I00.KOD; ";
            // Passes ismessage: true. The result is bound to the popup's inner grid, not to the
            // popup editor itself.
            pceClients.GridControl.DataSource = dbt.Run_RunSQLQueryERP(sqlQuery, ismessage: true);
            // Must match the 'Tezgah Kodu' alias in the query exactly, or the field name will not
            // correspond to any bound column.
            pceClients.LocatFieldName = "Tezgah Kodu";
        }

        /// <summary>
        /// Same setup as the parameterless constructor, followed by preset filter values. Any
        /// change to the shared steps has to be made in both constructors.
        /// </summary>
        public DIZAYN_Planning(string Stock1, string Stock2, string Current1, string Current2, DateTime? Date1, DateTime? Date2)
        {
            var culture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            var uiCulture = (CultureInfo)CultureInfo.CurrentUICulture.Clone();
            culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            uiCulture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;

            InitializeComponent();

            // PREPARING GLUE
            glueStock1.Properties.DataSource = null;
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

            var sqlQuery = $@"SELECT LTRIM(RTRIM(I00.KOD)) AS 'Tezgah Kodu', LTRIM(RTRIM(I00.AD)) AS 'Tezgah Adı' FROM IMLT00 I00 WHERE I00.AP10 = 1 ORDER BY I00.KOD; ";
            pceClients.GridControl.DataSource = dbt.Run_RunSQLQueryERP(sqlQuery, ismessage: true);
            pceClients.LocatFieldName = "Tezgah Kodu";

            // Assigned only after every DataSource is bound, so each preset value can be matched
            // against the rows already loaded into its lookup.
            glueStock1.EditValue = Stock1;
            glueStock2.EditValue = Stock2;
            glueCurrent1.EditValue = Current1;
            glueCurrent2.EditValue = Current2;
            // Both dates are nullable: passing null leaves the matching DateEdit empty instead of
            // holding a default date.
            deDate1.EditValue = Date1;
            deDate2.EditValue = Date2;
        }
    }
}
