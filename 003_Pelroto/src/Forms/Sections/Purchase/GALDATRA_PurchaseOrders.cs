/*
 * Sets up a purchase-order screen built on DevExpress editors and grids. It declares the form's
 * controls, shows a help dialog on F1, and in each constructor loads stock and account lists into
 * paired lookup editors and builds a fixed table of order states for the state lookup. Both
 * constructors follow the same order: InitializeComponent first, then a Monday-first week for the
 * UI thread's culture, then the lookup data sources, and finally the default values. The second
 * constructor also prefills both account editors and both stock editors from its arguments. Three
 * DataTable fields are created with the form and start empty.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;
using Pelroto.Classes;
using System.Data.SqlClient;
using VirtualPrintEngine.Printer;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Threading;
using System.Drawing.Printing;
using DevExpress.XtraGrid;
using System.Net.Mail;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Layout.Engine;
using DevExpress.XtraRichEdit.Export.Html;
using DevExpress.XtraRichEdit.Export;
using DevExpress.Drawing;
using System.Drawing.Imaging;
using VirtualPrintEngine;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet.DocumentFormats.Xlsx;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class GALDATRA_PurchaseOrders : Classes.CustomXtraForm
    {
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
        /// <summary>
        /// Order dates and delivery dates each use a pair of editors numbered 1 and 2, in the same
        /// way as the stock and account lookups.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deOrderDate1;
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
        private System.ComponentModel.BackgroundWorker bwGALDATRA_PurchaseOrders;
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
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit deOrderDate2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GridLookUpEdit glueStock1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GridLookUpEdit glueStock2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_PurchaseOrders;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_PurchaseOrders;
        private DevExpress.XtraEditors.SimpleButton btnCloseSelecteds;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_PurchaseOrdersShipments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_PurchaseOrdersShipments;
        private DevExpress.XtraEditors.SimpleButton btnExcelDetailWithPicture;
        private DevExpress.XtraEditors.SimpleButton btnExcelDetail;
        private DevExpress.XtraEditors.SimpleButton btnMailBudgetListWithPicture;
        private DevExpress.XtraEditors.SimpleButton btnMailBudgetList;
        private DevExpress.XtraEditors.SimpleButton btnExcelWeekly;
        private DevExpress.Utils.ToolTipController ttc;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_PurchaseOrdersSalesOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_PurchaseOrdersSalesOrders;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        /// <summary>
        /// F1 is intercepted here at the form level, so it works whichever child control has focus;
        /// every other key goes straight to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // keyData already carries any modifiers, and ModifierKeys adds a check of the live
            // keyboard state, so Shift+F1 or Ctrl+F1 does not open help. The help dialog is modal
            // and is keyed by this form's Name. The key still goes on to base.ProcessDialogKey, so
            // normal dialog-key handling is not suppressed.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1) { new Help(this.Name).ShowDialog(); }
            return base.ProcessDialogKey(keyData);
        }

        Classes.DBTasks dbt = new Classes.DBTasks();
        Classes.UsefulFunctions uf = new Classes.UsefulFunctions();

        /// <summary>
        /// These tables are built when the form is constructed, so they start empty rather than
        /// null.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dtShipments = new DataTable();
        DataTable dtSalesOrders = new DataTable();

        private System.ComponentModel.IContainer components = null;

        public GALDATRA_PurchaseOrders()
        {
            // The lookup editors are set up right after this call, so it has to come first; until
            // it runs, those control fields are still null.
            InitializeComponent();

            // The current cultures are cloned because they can be read-only, and changing
            // FirstDayOfWeek on a read-only DateTimeFormatInfo throws. Editing the clone and
            // assigning it back is how the Monday start takes effect.
            System.Globalization.CultureInfo ci = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            System.Globalization.CultureInfo ci2 = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentUICulture.Clone();
            ci.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            ci2.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            // The new culture is set on the whole UI thread, not only on this form, so later
            // culture-dependent formatting and week calculations on that thread also treat Monday
            // as the first day. For example, a week picked in a date editor runs Monday to Sunday.
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci2;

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

            // The states table has one column, "Durum", and six rows. The same column name is
            // passed to PrepareGridLookUpEdit below, so renaming the column here means changing
            // that call too.
            DataTable dtStates = new DataTable();
            dtStates.Columns.Add("Durum");
            dtStates.Rows.Add(new object[] { "Tümü" });
            dtStates.Rows.Add(new object[] { "Açık" });
            dtStates.Rows.Add(new object[] { "Geç Kalınmış" });
            dtStates.Rows.Add(new object[] { "Bugün" });
            dtStates.Rows.Add(new object[] { "Gelecek Sevkiyat" });
            dtStates.Rows.Add(new object[] { "Kapalı" });

            glueOpenClose.Properties.DataSource = null;
            glueOpenClose.Properties.DataSource = dtStates;
            uf.PrepareGridLookUpEdit(glueOpenClose, "Durum", "Durum");

            // The default state is set only after the data source is assigned. The string must
            // match the second row of the states table exactly, so a change to either must be made
            // to both.
            glueOpenClose.EditValue = "Açık";

        }

        /// <summary>
        /// This constructor repeats the first constructor's setup line for line, so any change to
        /// the lookups, the culture or the states table has to be made in both places. It then
        /// copies its arguments into the editor pairs.
        /// </summary>
        public GALDATRA_PurchaseOrders(string Current, string Stock)
        {
            InitializeComponent();

            System.Globalization.CultureInfo ci = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            System.Globalization.CultureInfo ci2 = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentUICulture.Clone();
            ci.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            ci2.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci2;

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

            DataTable dtStates = new DataTable();
            dtStates.Columns.Add("Durum");
            dtStates.Rows.Add(new object[] { "Tümü" });
            dtStates.Rows.Add(new object[] { "Açık" });
            dtStates.Rows.Add(new object[] { "Geç Kalınmış" });
            dtStates.Rows.Add(new object[] { "Bugün" });
            dtStates.Rows.Add(new object[] { "Gelecek Sevkiyat" });
            dtStates.Rows.Add(new object[] { "Kapalı" });

            glueOpenClose.Properties.DataSource = null;
            glueOpenClose.Properties.DataSource = dtStates;
            uf.PrepareGridLookUpEdit(glueOpenClose, "Durum", "Durum");

            // The defaults are assigned last, once every lookup already has its data source in
            // place.
            glueOpenClose.EditValue = "Açık";
            // Both ends of each pair get the same code. For example, ("A1", "S9") leaves
            // glueCurrent1 and glueCurrent2 at "A1" and glueStock1 and glueStock2 at "S9". The
            // arguments are written unchanged, so a code that is not in a lookup's list reaches
            // the editor as-is.
            glueCurrent1.EditValue = Current;
            glueCurrent2.EditValue = Current;
            glueStock1.EditValue = Stock;
            glueStock2.EditValue = Stock;
        }
    }
}
