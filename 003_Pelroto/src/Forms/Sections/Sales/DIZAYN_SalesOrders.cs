/*
 * Sets up a sales-order screen by preparing its filter panel when the form is constructed. Stock
 * and account lookups are bound to lists returned by dbt, and a status lookup and an order-kind
 * lookup are bound to small tables built in memory. The status lookup defaults to "Açık". Both
 * constructors first make the calling thread's culture start weeks on Monday and then bind the
 * lookups. The two-argument constructor does the same work and then presets the paired account
 * editors and the paired stock editors to the codes it is given. Pressing F1 with no modifier keys
 * opens a help dialog named after the form before normal key handling continues.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Pelroto.Classes;
using System;
using System.Data;
using System.Threading;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class DIZAYN_SalesOrders : CustomXtraForm
    {
        /// <summary>
        /// The form holds three grids, each with its own view: the main order grid, a shipments
        /// grid and a purchase-orders grid. The main grid's view is gvDIZAYN_SalesOrders.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcDIZAYN_SalesOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_SalesOrders;
        private DevExpress.XtraEditors.DateEdit deOrderDate2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        /// <summary>
        /// The account editors come in a pair, glueCurrent1 and glueCurrent2, and the stock editors
        /// in another pair, glueStock1 and glueStock2. The two-argument constructor writes the same
        /// value into both editors of each pair.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GridLookUpEdit glueStock1;
        private DevExpress.XtraEditors.GridLookUpEdit glueStock2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// glueNotCurrent1, glueNotCurrent2 and glueNotCurrent3 are three separate account editors.
        /// Each is bound to its own call of the account list and set up with the same column name
        /// as glueCurrent1.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit glueNotCurrent3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraEditors.GridLookUpEdit glueNotCurrent2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.GridLookUpEdit glueNotCurrent1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// The status lookup is bound in the constructors to a one-column table of six fixed texts,
        /// and it is given a default value there.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit glueOpenClose;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit deDeliveryDate2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit deDeliveryDate1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit deOrderDate1;
        private System.ComponentModel.BackgroundWorker bwSalesOrders;
        private DevExpress.XtraEditors.PictureEdit peStock;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblRateQuantity;
        private DevExpress.XtraEditors.LabelControl lblBudgetQuantity;
        private DevExpress.XtraEditors.LabelControl lblShippedQuantity;
        private DevExpress.XtraEditors.LabelControl lblTotalQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl lblRateAmountEURO;
        private DevExpress.XtraEditors.LabelControl lblBudgetAmountEURO;
        private DevExpress.XtraEditors.LabelControl lblShippedAmountEURO;
        private DevExpress.XtraEditors.LabelControl lblTotalAmountEURO;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl lblRateAmountTL;
        private DevExpress.XtraEditors.LabelControl lblBudgetAmountTL;
        private DevExpress.XtraEditors.LabelControl lblShippedAmountTL;
        private DevExpress.XtraEditors.LabelControl lblTotalAmountTL;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl lblCurrentName;
        private DevExpress.XtraEditors.LabelControl lblStockName;
        private DevExpress.XtraEditors.LabelControl lblsStockCode;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton btnCustomerSummary;
        private DevExpress.XtraEditors.SimpleButton btnStockSummary;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl lblNextAmountTL;
        private DevExpress.XtraEditors.LabelControl lblTodayAmountTL;
        private DevExpress.XtraEditors.LabelControl lblLateAmountTL;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl lblTotalBudgetAmountTL;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SimpleButton btnExcelWeekly;
        private DevExpress.XtraEditors.SimpleButton btnMailBudgetList;
        private DevExpress.XtraEditors.SimpleButton btnMailBudgetListWithPicture;
        private DevExpress.XtraEditors.SimpleButton btnCloseSelecteds;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_SalesOrdersShipments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_SalesOrdersShipments;
        private DevExpress.XtraEditors.SimpleButton btnExcelDetailWithPicture;
        private DevExpress.XtraEditors.SimpleButton btnExcelDetail;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_SalesOrdersPurchaseOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_SalesOrdersPurchaseOrders;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnShipmentPlan;
        private DevExpress.XtraEditors.SimpleButton btnBalances;
        /// <summary>
        /// The order-kind lookup is bound in the constructors to a one-column "Kod" table with two
        /// fixed rows. The constructors give it no starting value.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit glueOrderForesight;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// F1 is handled here at dialog-key level, so it works whichever control on the form has
        /// focus.
        /// </summary>
        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            // Comparing ModifierKeys with Keys.None keeps Ctrl+F1, Shift+F1 and similar
            // combinations from opening help. ShowDialog is modal, so this call returns only after
            // the help window is closed.
            if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.None && keyData == System.Windows.Forms.Keys.F1)
                new Help(Name).ShowDialog();
            // The base call runs for every key, F1 included. Normal dialog-key processing
            // therefore still happens after the help window closes.
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// dbt supplies the stock and account lists that fill the lookups, and uf configures each
        /// lookup after its data source is set. Both are created once for each form instance.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// The three tables start out empty rather than null, so code that reads them before any
        /// load finds zero rows instead of a null reference.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dtShipments = new DataTable();
        DataTable dtPurchaseOrders = new DataTable();

        /// <summary>
        /// Builds the form with every filter lookup bound and the status set to "Açık". No account
        /// or stock value is preselected.
        /// </summary>
        public DIZAYN_SalesOrders()
        {
            InitializeComponent();
            // The current culture is cloned before it is changed because the culture the thread
            // returns can be read-only, and changing DateTimeFormat on a read-only culture throws
            // InvalidOperationException. The UI culture is cloned for the same reason.
            System.Globalization.CultureInfo before = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            System.Globalization.CultureInfo before2 = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentUICulture.Clone();

            // Only FirstDayOfWeek is changed. Number, date and text formats stay as they were on
            // the cloned cultures.
            before.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            before2.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;

            // The cultures are assigned to the thread itself, not to this form alone. After this
            // constructor runs, anything else on the same thread that reads FirstDayOfWeek sees
            // Monday, and that remains true after the form closes.
            System.Threading.Thread.CurrentThread.CurrentCulture = before;
            System.Threading.Thread.CurrentThread.CurrentUICulture = before2;
            //Glue değerlerini doldurma
            glueStock1.Properties.DataSource = null;
            // The data source is set before PrepareGridLookUpEdit is called, so that the setup
            // call sees the bound list. The same order is kept for every lookup below.
            glueStock1.Properties.DataSource = dbt.List_GetStockList();
            // The same column name, "Stok Kodu", is passed in both text arguments. The account
            // lookups below follow the same pattern with "Cari Hesap Kodu". These texts must match
            // column names in the lists returned by dbt.
            uf.PrepareGridLookUpEdit(glueStock1, "Stok Kodu", "Stok Kodu");

            glueStock2.Properties.DataSource = null;
            glueStock2.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock2, "Stok Kodu", "Stok Kodu");

            glueCurrent1.Properties.DataSource = null;
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueNotCurrent1.Properties.DataSource = null;
            glueNotCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueNotCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueNotCurrent2.Properties.DataSource = null;
            glueNotCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueNotCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueNotCurrent3.Properties.DataSource = null;
            glueNotCurrent3.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueNotCurrent3, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // The status options are plain strings in a single "Durum" column. The filter code
            // therefore receives one of these exact six texts, and changing any of them means
            // changing every place that compares against it.
            DataTable free = new DataTable(); free.Columns.Add("Durum");
            free.Rows.Add("Tümü");
            free.Rows.Add("Açık");
            free.Rows.Add("Geç Kalınmış");
            free.Rows.Add("Bugün");
            free.Rows.Add("Gelecek Sevkiyat");
            free.Rows.Add("Kapalı");
            glueOpenClose.Properties.DataSource = null;
            glueOpenClose.Properties.DataSource = free;
            uf.PrepareGridLookUpEdit(glueOpenClose, "Durum", "Durum");
            // The default must match one of the rows above character for character. "Açık" is the
            // second row, so the form opens with that status already selected.
            glueOpenClose.EditValue = "Açık";

            // The order-kind table has one "Kod" column with two rows. Unlike the status lookup,
            // it is given no EditValue here, so it keeps whatever value it already had.
            DataTable free2 = new DataTable(); free2.Columns.Add("Kod");
            free2.Rows.Add("Kesin Sipariş");
            free2.Rows.Add("Öngörü Sipariş");

            glueOrderForesight.Properties.DataSource = null;
            glueOrderForesight.Properties.DataSource = free2;
            uf.PrepareGridLookUpEdit(glueOrderForesight, "Kod", "Kod");
        }

        /// <summary>
        /// Repeats the setup of the parameterless constructor, including the culture change and all
        /// lookup bindings. It then presets both account editors to Current and both stock editors
        /// to Stock, which lets a caller open the screen already pointed at one account and one
        /// stock code.
        /// </summary>
        public DIZAYN_SalesOrders(string Current, string Stock)
        {
            InitializeComponent();
            System.Globalization.CultureInfo before = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            System.Globalization.CultureInfo before2 = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentUICulture.Clone();

            before.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            before2.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;

            System.Threading.Thread.CurrentThread.CurrentCulture = before;
            System.Threading.Thread.CurrentThread.CurrentUICulture = before2;
            //Glue değerlerini doldurma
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

            glueNotCurrent1.Properties.DataSource = null;
            glueNotCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueNotCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueNotCurrent2.Properties.DataSource = null;
            glueNotCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueNotCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueNotCurrent3.Properties.DataSource = null;
            glueNotCurrent3.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueNotCurrent3, "Cari Hesap Kodu", "Cari Hesap Kodu");

            DataTable free = new DataTable(); free.Columns.Add("Durum");
            free.Rows.Add("Tümü");
            free.Rows.Add("Açık");
            free.Rows.Add("Geç Kalınmış");
            free.Rows.Add("Bugün");
            free.Rows.Add("Gelecek Sevkiyat");
            free.Rows.Add("Kapalı");
            glueOpenClose.Properties.DataSource = null;
            glueOpenClose.Properties.DataSource = free;
            uf.PrepareGridLookUpEdit(glueOpenClose, "Durum", "Durum");
            glueOpenClose.EditValue = "Açık";

            DataTable free2 = new DataTable(); free2.Columns.Add("Kod");
            free2.Rows.Add("Kesin Sipariş");
            free2.Rows.Add("Öngörü Sipariş");

            glueOrderForesight.Properties.DataSource = null;
            glueOrderForesight.Properties.DataSource = free2;
            uf.PrepareGridLookUpEdit(glueOrderForesight, "Kod", "Kod");

            // These values are assigned only after every lookup has been bound and prepared, so
            // each editor already has its list when it receives a code to match against it. For
            // example, a call with an account code and a stock code puts that account code into
            // glueCurrent1 and glueCurrent2, and that stock code into glueStock1 and glueStock2.
            glueCurrent1.EditValue = Current;
            glueCurrent2.EditValue = Current;
            glueStock1.EditValue = Stock;
            glueStock2.EditValue = Stock;
        }
    }
}
