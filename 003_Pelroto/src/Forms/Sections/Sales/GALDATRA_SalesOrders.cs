/*
 * Sets up a sales-order screen. Its constructors build the controls, switch the UI thread's
 * culture so that weeks start on Monday, and fill the stock and current-account lookup editors
 * with lists from dbt. They also fill two more lookup editors from small in-memory tables: a
 * six-entry status list that starts on "Açık", and a two-entry order-type list that gets no
 * default here. The second constructor repeats all of this and then presets the current and stock
 * editors from its arguments, which only works once their lists are bound. Pressing F1 with no
 * modifier held opens a Help dialog built from the form's Name.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraRichEdit.Fields.Expression.Operators;
using Pelroto.Classes;
using OfficeOpenXml;
using System;
using System.ComponentModel;
using System.Data;
using System.Net.Mail;
using System.Security.Cryptography;
using static DevExpress.Utils.Svg.CommonSvgImages.Rounded;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class GALDATRA_SalesOrders : CustomXtraForm
    {
        /// <summary>
        /// The constructors dereference the control fields declared from here on straight after
        /// InitializeComponent returns, so each field they touch must be non-null by then or
        /// construction fails with a NullReferenceException.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcGALDATRA_SalesOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_SalesOrders;
        private DevExpress.XtraEditors.DateEdit deOrderDate2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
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
        private DevExpress.XtraEditors.GridLookUpEdit glueNotCurrent3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraEditors.GridLookUpEdit glueNotCurrent2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.GridLookUpEdit glueNotCurrent1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.LabelControl labelControl10;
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
        private DevExpress.XtraGrid.GridControl gcGALDATRA_SalesOrdersShipments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_SalesOrdersShipments;
        private DevExpress.XtraEditors.SimpleButton btnExcelDetailWithPicture;
        private DevExpress.XtraEditors.SimpleButton btnExcelDetail;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_SalesOrdersPurchaseOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_SalesOrdersPurchaseOrders;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnShipmentPlan;
        private DevExpress.XtraEditors.SimpleButton btnBalances;
        private DevExpress.XtraEditors.GridLookUpEdit glueOrderForesight;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraEditors.LabelControl labelControl18;

        /// <summary>
        /// Intercepts plain F1 and shows help. Every other key, and F1 itself, still goes on to the
        /// base handler.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Both conditions are needed. keyData must be exactly F1, so any modifier flag in it
            // fails the equality. ModifierKeys reads the live keyboard state, so Shift+F1, Ctrl+F1
            // and Alt+F1 do not open help.
            if ((ModifierKeys == Keys.None) && (keyData == Keys.F1))
                new Help(this.Name).ShowDialog();

            // Runs after the modal Help dialog closes. The result comes from the base class, so
            // showing help does not by itself mark the key as handled.
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Each form instance creates its own dbt, and every stock and current-account list bound
        /// in the constructors comes from it.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Each form instance starts these three tables empty. Neither constructor fills them.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dtShipments = new DataTable();
        DataTable dtPurchaseOrders = new DataTable();
        /// <summary>
        /// Starts as null. Neither constructor assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Default constructor. It binds all lookup editors and leaves every filter except the
        /// status editor unset.
        /// </summary>
        public GALDATRA_SalesOrders()
        {
            // Must come first, because every later line dereferences control fields that are still
            // null until this call returns.
            InitializeComponent();

            // Works on clones of the current cultures because the culture a thread starts with can
            // be read-only. Changing DateTimeFormat.FirstDayOfWeek on a read-only culture throws
            // InvalidOperationException.
            System.Globalization.CultureInfo Culture = System.Globalization.CultureInfo.CurrentCulture.Clone() as System.Globalization.CultureInfo;
            System.Globalization.CultureInfo UICulture = System.Globalization.CultureInfo.CurrentUICulture.Clone() as System.Globalization.CultureInfo;
            Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            UICulture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            // The cloned cultures replace those of the whole current thread, not just this form.
            // Any code on this thread that later reads DateTimeFormat.FirstDayOfWeek gets Monday.
            // For example, a Sunday becomes the last day of its week, six days after that week's
            // Monday, rather than the first.
            System.Threading.Thread.CurrentThread.CurrentCulture = Culture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = UICulture;

            // Each stock editor gets its own result from a separate List_GetStockList call instead
            // of sharing one object. The same column name is passed for both string arguments of
            // uf.PrepareGridLookUpEdit.
            this.glueStock1.Properties.DataSource = null; this.glueStock1.Properties.DataSource = dbt.List_GetStockList(); uf.PrepareGridLookUpEdit(this.glueStock1, "Stok Kodu", "Stok Kodu");
            this.glueStock2.Properties.DataSource = null; this.glueStock2.Properties.DataSource = dbt.List_GetStockList(); uf.PrepareGridLookUpEdit(this.glueStock2, "Stok Kodu", "Stok Kodu");

            // The two current editors each bind to the result of their own List_GetCurrentList
            // call.
            this.glueCurrent1.Properties.DataSource = null; this.glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList(); uf.PrepareGridLookUpEdit(this.glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            this.glueCurrent2.Properties.DataSource = null; this.glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList(); uf.PrepareGridLookUpEdit(this.glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // The three NotCurrent editors bind to the same kind of current-account list as the
            // current editors, with one call per editor. That makes five List_GetCurrentList calls
            // in this constructor.
            this.glueNotCurrent1.Properties.DataSource = null; this.glueNotCurrent1.Properties.DataSource = dbt.List_GetCurrentList(); uf.PrepareGridLookUpEdit(this.glueNotCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            this.glueNotCurrent2.Properties.DataSource = null; this.glueNotCurrent2.Properties.DataSource = dbt.List_GetCurrentList(); uf.PrepareGridLookUpEdit(this.glueNotCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");
            this.glueNotCurrent3.Properties.DataSource = null; this.glueNotCurrent3.Properties.DataSource = dbt.List_GetCurrentList(); uf.PrepareGridLookUpEdit(this.glueNotCurrent3, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // Builds the status options in memory rather than loading them. The table has a single
            // column, "Durum", and six rows in a fixed order, from "Tümü" first to "Kapalı" last.
            DataTable dtOpenClose = new DataTable();
            dtOpenClose.Columns.Add("Durum");
            dtOpenClose.Rows.Add(new object[] { "Tümü" });
            dtOpenClose.Rows.Add(new object[] { "Açık" });
            dtOpenClose.Rows.Add(new object[] { "Geç Kalınmış" });
            dtOpenClose.Rows.Add(new object[] { "Bugün" });
            dtOpenClose.Rows.Add(new object[] { "Gelecek Sevkiyat" });
            dtOpenClose.Rows.Add(new object[] { "Kapalı" });
            // The editor is bound to the single-column table, and "Durum" is passed for both
            // string arguments, so each row's value and its text are the same string.
            this.glueOpenClose.Properties.DataSource = null; this.glueOpenClose.Properties.DataSource = dtOpenClose; uf.PrepareGridLookUpEdit(this.glueOpenClose, "Durum", "Durum");
            // The default is the plain string stored in the second row. It must match that row's
            // text exactly, accents included, or it matches no row.
            this.glueOpenClose.EditValue = "Açık";

            // Order-type options, also built in memory: a single "Kod" column with two rows.
            DataTable dtOrderForesight = new DataTable();
            dtOrderForesight.Columns.Add("Kod");
            dtOrderForesight.Rows.Add(new object[] { "Kesin Sipariş" });
            dtOrderForesight.Rows.Add(new object[] { "Öngörü Sipariş" });
            // No EditValue is assigned to this editor here, unlike the status editor.
            this.glueOrderForesight.Properties.DataSource = null; this.glueOrderForesight.Properties.DataSource = dtOrderForesight; uf.PrepareGridLookUpEdit(this.glueOrderForesight, "Kod", "Kod");
        }

        /// <summary>
        /// Opens the screen pre-filtered to one current account and one stock code. It repeats the
        /// default constructor's setup, then applies the two arguments.
        /// </summary>
        public GALDATRA_SalesOrders(string Current, string Stock)
        {
            // As in the other constructor, the controls must exist before any of the setup below
            // touches them.
            InitializeComponent();

            // Same thread-wide Monday-first culture switch as the default constructor, with the
            // same read-only reason for cloning.
            System.Globalization.CultureInfo Culture = System.Globalization.CultureInfo.CurrentCulture.Clone() as System.Globalization.CultureInfo;
            System.Globalization.CultureInfo UICulture = System.Globalization.CultureInfo.CurrentUICulture.Clone() as System.Globalization.CultureInfo;
            Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            UICulture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            System.Threading.Thread.CurrentThread.CurrentCulture = Culture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = UICulture;

            this.glueStock1.Properties.DataSource = null; this.glueStock1.Properties.DataSource = dbt.List_GetStockList(); uf.PrepareGridLookUpEdit(this.glueStock1, "Stok Kodu", "Stok Kodu");
            this.glueStock2.Properties.DataSource = null; this.glueStock2.Properties.DataSource = dbt.List_GetStockList(); uf.PrepareGridLookUpEdit(this.glueStock2, "Stok Kodu", "Stok Kodu");

            this.glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList(); uf.PrepareGridLookUpEdit(this.glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            this.glueCurrent2.Properties.DataSource = null; this.glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList(); uf.PrepareGridLookUpEdit(this.glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            this.glueNotCurrent1.Properties.DataSource = null; this.glueNotCurrent1.Properties.DataSource = dbt.List_GetCurrentList(); uf.PrepareGridLookUpEdit(this.glueNotCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            this.glueNotCurrent2.Properties.DataSource = null; this.glueNotCurrent2.Properties.DataSource = dbt.List_GetCurrentList(); uf.PrepareGridLookUpEdit(this.glueNotCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");
            this.glueNotCurrent3.Properties.DataSource = null; this.glueNotCurrent3.Properties.DataSource = dbt.List_GetCurrentList(); uf.PrepareGridLookUpEdit(this.glueNotCurrent3, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // Same six status options and same "Açık" default as the default constructor.
            DataTable dtOpenClose = new DataTable();
            dtOpenClose.Columns.Add("Durum");
            dtOpenClose.Rows.Add(new object[] { "Tümü" });
            dtOpenClose.Rows.Add(new object[] { "Açık" });
            dtOpenClose.Rows.Add(new object[] { "Geç Kalınmış" });
            dtOpenClose.Rows.Add(new object[] { "Bugün" });
            dtOpenClose.Rows.Add(new object[] { "Gelecek Sevkiyat" });
            dtOpenClose.Rows.Add(new object[] { "Kapalı" });
            this.glueOpenClose.Properties.DataSource = null; this.glueOpenClose.Properties.DataSource = dtOpenClose; uf.PrepareGridLookUpEdit(this.glueOpenClose, "Durum", "Durum");
            this.glueOpenClose.EditValue = "Açık";

            // Same two order-type options, again with no default.
            DataTable dtOrderForesight = new DataTable();
            dtOrderForesight.Columns.Add("Kod");
            dtOrderForesight.Rows.Add(new object[] { "Kesin Sipariş" });
            dtOrderForesight.Rows.Add(new object[] { "Öngörü Sipariş" });
            this.glueOrderForesight.Properties.DataSource = null; this.glueOrderForesight.Properties.DataSource = dtOrderForesight; uf.PrepareGridLookUpEdit(this.glueOrderForesight, "Kod", "Kod");

            // Assigned last, after every list is bound, so each value is set against a populated
            // DataSource. Both current editors receive the same Current value. If Current is null,
            // they are left empty.
            this.glueCurrent1.EditValue = Current;
            this.glueCurrent2.EditValue = Current;
            // Both stock editors receive the same Stock value, so a caller passing "ABC" gets
            // "ABC" in glueStock1 and glueStock2 alike.
            this.glueStock1.EditValue = Stock;
            this.glueStock2.EditValue = Stock;
        }

    }
}
