/*
 * Purchase-order screen that loads its lookup editors when the form is created. Both constructors
 * first set the current thread's culture so weeks start on Monday. Each constructor then fills two
 * stock and two account lookup editors from DBTasks. It also fills a status lookup from a fixed
 * six-row table and selects "Açık" by default. The second constructor runs the same setup and then
 * presets the account and stock editors from its arguments. F1 without modifier keys opens a modal
 * Help window for the form, while the other fields declare the grids, labels, buttons and
 * background worker the form uses.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using Pelroto.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class DIZAYN_PurchaseOrders : CustomXtraForm
    {
        /// <summary>
        /// Checks for F1 and still hands every key to the base class, so F1 and all other keys keep
        /// their default dialog-key handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // The modifier check means only a bare F1 opens help, not Shift+F1 or Ctrl+F1;
            // ShowDialog blocks until the Help window closes, and the form's Name tells Help which
            // screen it was opened from.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(this.Name).ShowDialog();
            // The base result is returned even after Help closes, so F1 is never reported as
            // consumed here.
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Field initializers run before either constructor body, so dbt and uf are ready when the
        /// constructors fill and prepare the lookup editors.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();

        /// <summary>
        /// dt, dtShipments and dtSalesOrders each start as an empty table rather than null.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dtShipments = new DataTable();
        DataTable dtSalesOrders = new DataTable();

        /// <summary>
        /// Parameterless constructor: the status lookup defaults to "Açık", and the account and
        /// stock editors get no preset value.
        /// </summary>
        public DIZAYN_PurchaseOrders()
        {
            // Must come first, because it creates the glue editors that every following line
            // assigns to; calling it later would give a NullReferenceException.
            InitializeComponent();

            // Both cultures are cloned because CultureInfo.CurrentCulture and CurrentUICulture are
            // usually read-only and would throw if their DateTimeFormat were changed directly.
            System.Globalization.CultureInfo cultureInfo = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            System.Globalization.CultureInfo uiCultureInfo = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentUICulture.Clone();
            // With FirstDayOfWeek set to Monday, DateTimeFormat-based week layouts, such as the
            // calendar drop-downs of the date editors, begin on Monday.
            cultureInfo.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            uiCultureInfo.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            // The change applies to the whole current thread, so formatting elsewhere on the UI
            // thread also sees the Monday-first culture after this form is built.
            System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = uiCultureInfo;

            glueStock1.Properties.DataSource = null;
            // glueStock1 and glueStock2 each get their own List_GetStockList call rather than
            // sharing one object.
            glueStock1.Properties.DataSource = dbt.List_GetStockList();
            // The same column name is passed twice, so this editor is prepared around the single
            // "Stok Kodu" column; the account editors below use "Cari Hesap Kodu" the same way.
            uf.PrepareGridLookUpEdit(glueStock1, "Stok Kodu", "Stok Kodu");

            glueStock2.Properties.DataSource = null;
            glueStock2.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock2, "Stok Kodu", "Stok Kodu");

            // glueCurrent1 gets its list without the null reset used for the other editors.
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // The status list is built in code as a one-column table with six fixed rows, and
            // "Tümü" is the first row.
            DataTable dtStatus = new DataTable();
            dtStatus.Columns.Add("Durum");
            dtStatus.Rows.Add(new object[] { "Tümü" });
            dtStatus.Rows.Add(new object[] { "Açık" });
            dtStatus.Rows.Add(new object[] { "Geç Kalınmış" });
            dtStatus.Rows.Add(new object[] { "Bugün" });
            dtStatus.Rows.Add(new object[] { "Gelecek Sevkiyat" });
            dtStatus.Rows.Add(new object[] { "Kapalı" });
            glueOpenClose.Properties.DataSource = null;
            glueOpenClose.Properties.DataSource = dtStatus;
            // The column name "Durum" has to match the column added to dtStatus, or the editor
            // would not find its field.
            uf.PrepareGridLookUpEdit(glueOpenClose, "Durum", "Durum");
            // The default is set after the data source is attached, and the text must equal one of
            // the row strings exactly, including its Turkish characters; "Açık" matches the second
            // row.
            glueOpenClose.EditValue = "Açık";
        }

        /// <summary>
        /// Repeats every step of the parameterless constructor and then uses Current and Stock as
        /// starting values for the filter editors.
        /// </summary>
        public DIZAYN_PurchaseOrders(string Current, string Stock)
        {
            InitializeComponent();

            // Same thread-culture change as the other constructor, so the calendars behave the
            // same whichever constructor opens the form.
            System.Globalization.CultureInfo cultureInfo = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            System.Globalization.CultureInfo uiCultureInfo = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentUICulture.Clone();
            cultureInfo.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            uiCultureInfo.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = uiCultureInfo;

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

            // Same fixed status table; its strings must stay in step with the copy in the other
            // constructor.
            DataTable dtStatus = new DataTable();
            dtStatus.Columns.Add("Durum");
            dtStatus.Rows.Add(new object[] { "Tümü" });
            dtStatus.Rows.Add(new object[] { "Açık" });
            dtStatus.Rows.Add(new object[] { "Geç Kalınmış" });
            dtStatus.Rows.Add(new object[] { "Bugün" });
            dtStatus.Rows.Add(new object[] { "Gelecek Sevkiyat" });
            dtStatus.Rows.Add(new object[] { "Kapalı" });
            glueOpenClose.Properties.DataSource = null;
            glueOpenClose.Properties.DataSource = dtStatus;
            uf.PrepareGridLookUpEdit(glueOpenClose, "Durum", "Durum");
            glueOpenClose.EditValue = "Açık";

            // The presets come after the data sources are attached, so the editors already hold
            // their lists when the values arrive; each pair gets the same value, so passing
            // Current as "X" puts "X" in both glueCurrent1 and glueCurrent2.
            glueCurrent1.EditValue = Current;
            glueCurrent2.EditValue = Current;
            // Stock is applied to both stock editors the same way, so one code fills both.
            glueStock1.EditValue = Stock;
            glueStock2.EditValue = Stock;
        }

        /// <summary>
        /// Designer-managed container that stays null unless InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl lblStockName;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl11;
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
        private DevExpress.XtraEditors.DateEdit deOrderDate1;
        /// <summary>
        /// Status lookup filled from dtStatus in both constructors; gridView4 is the view declared
        /// for it.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit glueOpenClose;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.LabelControl lblsStockCode;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit deDeliveryDate2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit deDeliveryDate1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Background worker declared for this form; no handler for it appears among these members.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwDIZAYN_PurchaseOrders;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl lblTotalBudgetAmountTL;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl lblNextAmountTL;
        private DevExpress.XtraEditors.LabelControl lblTodayAmountTL;
        private DevExpress.XtraEditors.LabelControl lblLateAmountTL;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.SimpleButton btnSupplierSummary;
        private DevExpress.XtraEditors.SimpleButton btnStockSummary;
        private DevExpress.XtraEditors.LabelControl lblCurrentName;
        /// <summary>
        /// Account lookup pair: glueCurrent1 and glueCurrent2 both list every account returned by
        /// List_GetCurrentList, with gridView1 and gridView5 as their views.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit deOrderDate2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Stock lookup pair: glueStock1 and glueStock2 both list the result of List_GetStockList,
        /// with gridView2 and gridView3 as their views.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit glueStock1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GridLookUpEdit glueStock2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        /// <summary>
        /// Each grid control has its own GridView, so columns and row settings are kept per grid.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PurchaseOrders;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseOrders;
        private DevExpress.XtraEditors.SimpleButton btnCloseSelecteds;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseOrdersShipments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PurchaseOrdersShipments;
        private DevExpress.XtraEditors.SimpleButton btnExcelDetailWithPicture;
        private DevExpress.XtraEditors.SimpleButton btnExcelDetail;
        private DevExpress.XtraEditors.SimpleButton btnMailBudgetListWithPicture;
        private DevExpress.XtraEditors.SimpleButton btnMailBudgetList;
        private DevExpress.XtraEditors.SimpleButton btnExcelWeekly;
        /// <summary>
        /// Tooltip controller kept as a form field.
        /// </summary>
        private DevExpress.Utils.ToolTipController ttc;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseOrdersSalesOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PurchaseOrdersSalesOrders;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
