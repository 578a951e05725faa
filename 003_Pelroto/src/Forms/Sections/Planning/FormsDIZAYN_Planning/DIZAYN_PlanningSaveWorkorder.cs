/*
 * Shows a production work order picked from the ERP, filling its header editors, an operations
 * grid and a raw material code on a maximized form. The constructor loads the work order, stock
 * and operator lookups, then either sets defaults for a blank order or assigns the work order
 * lookup. Assigning that lookup raises glueWorkorderNo_EditValueChanged, which does the loading.
 * The handler clears every editor and tab grid, reads the header row, then the MMPS10T detail
 * rows. It queries operations for the stock code it has just assigned, and focuses and selects the
 * operation whose sequence-plus-resource ID matches the order's first 'I' detail row. dtOperations
 * keeps the latest operations table and is rebound to the grid on each change.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using Pelroto.Classes;
using DevExpress.Spreadsheet.Functions;
using System.Drawing;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.Data.Filtering;
using DevExpress.XtraSpreadsheet.Model;

namespace Pelroto.Forms.Sections.Planning.FormsDIZAYN_Planning
{
    public partial class DIZAYN_PlanningSaveWorkorder : CustomXtraForm
    {
        #region Controls

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.PictureEdit peMould;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.PictureEdit peStock;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit deDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private Pelroto.Classes.CustomTextEdit teShiftProductionQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private Pelroto.Classes.CustomTextEdit teCycleTimeUnit;
        private Pelroto.Classes.CustomTextEdit teCycleTime;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private Pelroto.Classes.CustomTextEdit teWorkorderQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private Pelroto.Classes.CustomTextEdit teStockName;
        private Pelroto.Classes.CustomTextEdit teBatchQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private Pelroto.Classes.CustomTextEdit teProductTreeNo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private Pelroto.Classes.CustomTextEdit teProductQuantity;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Pelroto.Classes.CustomTextEdit teOrderQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private Pelroto.Classes.CustomTextEdit teShore;
        private Pelroto.Classes.CustomTextEdit teOperatorName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private Pelroto.Classes.CustomTextEdit teProductTreeGroupCode;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private Pelroto.Classes.CustomTextEdit teBatchSize;
        private DevExpress.XtraEditors.PictureEdit peClient;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnProcessControl;
        private DevExpress.XtraEditors.SimpleButton btnPrintWorkorder;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PlanningSaveWorkorder_Operations;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PlanningSaveWorkorder_Operations;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Pelroto.Classes.CustomTextEdit teOpenWorkorderQuantity;
        private Pelroto.Classes.CustomTextEdit teOperationCode;
        private Pelroto.Classes.CustomTextEdit teClientCode;
        private Pelroto.Classes.CustomTextEdit teOperationName;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private Pelroto.Classes.CustomTextEdit teClientName;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private Pelroto.Classes.CustomTextEdit teOrderNo;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnWorkRecords;
        private DevExpress.XtraEditors.SimpleButton btnProductTree;
        private Pelroto.Classes.CustomGridLookUpEdit glueOperatorCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private Pelroto.Classes.CustomGridLookUpEdit glueStockCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private Pelroto.Classes.CustomGridLookUpEdit glueWorkorderNo;
        private DevExpress.XtraGrid.Views.Grid.GridView glueDocumentNoView;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PlanningSaveWorkorder_Productions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PlanningSaveWorkorder_Productions;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpProductions;
        private DevExpress.XtraTab.XtraTabPage xtpSalesOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraTab.XtraTabPage xtpSalesTransactions;
        private DevExpress.XtraTab.XtraTabPage xtpWorkorders;
        private DevExpress.XtraTab.XtraTabPage xtpRawMaterials;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PlanningSaveWorkorder_SalesOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PlanningSaveWorkorder_SalesOrders;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PlanningSaveWorkorder_SalesTransactions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PlanningSaveWorkorder_SalesTransactions;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PlanningSaveWorkorder_Workorders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PlanningSaveWorkorder_Workorders;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PlanningSaveWorkorder_RawMaterials;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PlanningSaveWorkorder_RawMaterials;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraTab.XtraTabPage xtpDoughProductions;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PlanningSaveWorkorder_DoughProductions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PlanningSaveWorkorder_DoughProductions;
        private DevExpress.XtraEditors.SimpleButton btnCloseWorkorder;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Pelroto.Classes.CustomTextEdit teGroupVoucherNo;
        private Pelroto.Classes.CustomTextEdit teRawmaterialCode;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Class Variables

        /// <summary>
        /// Every ERP query and lookup list on this form goes through this instance; each result
        /// comes back as a DataTable that is bound straight to an editor or grid.
        /// </summary>
        private readonly DBTasks dbt = new DBTasks();
        /// <summary>
        /// Configures the lookups and grids after binding: PrepareGridLookUpEdit runs right after
        /// each lookup gets its DataSource, and PrepareGrid runs after the operations grid is
        /// bound.
        /// </summary>
        private readonly UsefulFunctions uf = new UsefulFunctions();

        /// <summary>
        /// Holds the operation rows for the stock code of the selected work order. It starts empty
        /// and is replaced, not merged, on every work order change; the operations grid is bound to
        /// whichever table it currently holds.
        /// </summary>
        private DataTable dtOperations = new DataTable();

        #endregion

        #region Constructors

        /// <summary>
        /// WorkorderNo selects an existing order to load; when it is null or whitespace, the form
        /// opens as a new order and StockCode, if given, presets the stock lookup. The lookup data
        /// sources must be in place before any EditValue is assigned so the values can resolve
        /// against their rows.
        /// </summary>
        public DIZAYN_PlanningSaveWorkorder(string WorkorderNo, string StockCode)
        {

            InitializeComponent();

            glueWorkorderNo.Properties.DataSource = null;
            // Trims the text columns and builds the created, start and end timestamps by joining a
            // date column, a time text and ':00', so a time of 08:30 becomes 08:30:00. ISDATE
            // turns an unparsable start or end combination into NULL instead of failing the query.
            // Quantities are rounded to whole numbers and a zero shows as NULL. ACIK_KAPALI 'K'
            // maps to 0 and any other value to 1. Rows are sorted by work order number in
            // descending order.
            glueWorkorderNo.Properties.DataSource = dbt.Run_RunSQLQueryERP(@"SELECT LTRIM(RTRIM(M10E.EVRAKNO)) AS 'İş Emri No', CASE WHEN M10E.CREA_TARIH <> '' AND M10E.CREA_SAAT <> '' THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.CREA_TARIH)))+' '+LTRIM(RTRIM(M10E.CREA_SAAT))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Yaratılma Tarihi', CONVERT(BIT, CASE WHEN M10E.ACIK_KAPALI = 'K' THEN 0 ELSE 1 END) AS 'Açık / Kapalı', LTRIM(RTRIM(M10E.MAMULSTOKKODU)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', CASE WHEN ROUND(M10E.SF_BAKIYEMIKTAR, 0) = 0 THEN NULL ELSE ROUND(M10E.SF_BAKIYEMIKTAR, 0) END AS 'Bakiye Miktar', CASE WHEN ROUND(M10E.SF_URETILEN, 0) = 0 THEN NULL ELSE ROUND(M10E.SF_URETILEN, 0) END AS 'Üretilen Miktar', CASE WHEN ROUND(M10E.SF_TOPLAMMIKTAR, 0) = 0 THEN NULL ELSE ROUND(M10E.SF_TOPLAMMIKTAR, 0) END AS 'Toplam İş Emri Miktarı', LTRIM(RTRIM(M10E.SF_SF_UNIT)) AS 'Birim', CASE WHEN ISDATE(LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH1)))+' '+LTRIM(RTRIM(M10E.REFTEXT02))+':00') = 1 THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH1)))+' '+LTRIM(RTRIM(M10E.REFTEXT02))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Başlangıç Tarihi', CASE WHEN ISDATE(LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH2)))+' '+LTRIM(RTRIM(M10E.REFTEXT03))+':00') = 1 THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH2)))+' '+LTRIM(RTRIM(M10E.REFTEXT03))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Bitiş Tarihi' FROM MMPS10E M10E LEFT JOIN STOK00 S0 ON S0.KOD = M10E.MAMULSTOKKODU ORDER BY M10E.EVRAKNO DESC; ", true);
            uf.PrepareGridLookUpEdit(glueWorkorderNo, "İş Emri No", "İş Emri No");

            glueStockCode.Properties.DataSource = null;
            glueStockCode.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStockCode, "Stok Kodu", "Stok Kodu");

            glueOperatorCode.Properties.DataSource = null;
            glueOperatorCode.Properties.DataSource = dbt.List_GetOperatorList();
            uf.PrepareGridLookUpEdit(glueOperatorCode, "Personel Kodu", "Personel Kodu");

            // Auto-complete is switched off on all three lookups, so typed text is not completed
            // to the first matching lookup value.
            glueWorkorderNo.Properties.AutoComplete = false;
            glueOperatorCode.Properties.AutoComplete = false;
            glueStockCode.Properties.AutoComplete = false;

            // A blank work order gets today for all three dates and a batch quantity of 1, the
            // same defaults the change handler applies when the lookup is emptied.
            if (string.IsNullOrWhiteSpace(WorkorderNo))
            {
                deDate.EditValue = DateTime.Now;
                deStartDate.EditValue = DateTime.Now;
                deEndDate.EditValue = DateTime.Now;
                teBatchQuantity.EditValue = 1;

                if (!string.IsNullOrWhiteSpace(StockCode))
                    glueStockCode.EditValue = StockCode;
            }
            else
            {
                // Assigning the lookup raises glueWorkorderNo_EditValueChanged, so the whole order
                // is loaded from the constructor before the form is shown.
                glueWorkorderNo.EditValue = WorkorderNo;
            }
        }

        #endregion

        #region General Functions

        #endregion

        #region Events

        /// <summary>
        /// Centers and maximizes the form and applies the current user's sub skin, falling back to
        /// "DevExpress Style" when that setting is null or whitespace.
        /// </summary>
        private void DIZAYN_PlanningSaveWorkorder_Load_1(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.LookAndFeel.UseDefaultLookAndFeel = false;

            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                this.LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                this.LookAndFeel.SetSkinStyle("DevExpress Style");
        }

        /// <summary>
        /// Reloads the form for the work order in the lookup, or resets it to new-order defaults
        /// when the lookup is empty. The steps run in a fixed order: clear, dough productions,
        /// header, operations, detail rows, then grid selection. The operations query depends on
        /// the stock code that the header step assigns.
        /// </summary>
        private void glueWorkorderNo_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing everything first means a header value that is NULL or missing leaves its
            // editor empty instead of showing the previous order's value. This also applies when
            // the lookup is cleared.
            glueStockCode.EditValue = null;
            deDate.EditValue = null;
            deStartDate.EditValue = null;
            deEndDate.EditValue = null;
            teBatchQuantity.EditValue = null;
            teBatchSize.EditValue = null;
            glueOperatorCode.EditValue = null;
            teGroupVoucherNo.EditValue = null;
            teCycleTime.EditValue = null;
            teCycleTimeUnit.EditValue = null;
            teShiftProductionQuantity.EditValue = null;
            teOperationCode.EditValue = null;
            teOperationName.EditValue = null;
            teClientCode.EditValue = null;
            teClientName.EditValue = null;
            teOrderNo.EditValue = null;
            teRawmaterialCode.EditValue = null;
            peMould.Image = null;
            peClient.Image = null;

            // The handler must be wired to a GridLookUpEdit; sender is dereferenced below without
            // a null check.
            DevExpress.XtraEditors.GridLookUpEdit gue = sender as DevExpress.XtraEditors.GridLookUpEdit;

            // Each grid's columns are cleared along with its source, so the next binding does not
            // keep columns from a previous table. The productions, raw materials, sales and work
            // order grids are emptied on every change.
            gcDIZAYN_PlanningSaveWorkorder_Operations.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_Operations.Columns.Clear();

            gcDIZAYN_PlanningSaveWorkorder_Productions.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_Productions.Columns.Clear();

            gcDIZAYN_PlanningSaveWorkorder_RawMaterials.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_RawMaterials.Columns.Clear();

            gcDIZAYN_PlanningSaveWorkorder_SalesOrders.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns.Clear();

            gcDIZAYN_PlanningSaveWorkorder_SalesTransactions.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns.Clear();

            gcDIZAYN_PlanningSaveWorkorder_Workorders.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_Workorders.Columns.Clear();

            gcDIZAYN_PlanningSaveWorkorder_DoughProductions.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns.Clear();

            if (gue.EditValue != null)
            {
                string WorkorderNo = gue.EditValue.ToString();

                // Runs after the dough grid is cleared and before the header is read, so it works
                // from the work order number alone.
                LoadDoughProductions(WorkorderNo);

                // Single quotes in the number are doubled so the value stays inside the SQL string
                // literal. SF_PAKETSAYISI and SF_PAKETICERIGI return NULL when zero, which keeps
                // the batch editors empty for unset values. Start and end use the same ISDATE
                // guard as the lookup query.
                DataTable dtHeader = dbt.Run_RunSQLQueryERP(@"SELECT LTRIM(RTRIM(M10E.EVRAKNO)) AS 'İş Emri No',LTRIM(RTRIM(M10E.GRUPEVRAKNO)) AS 'Grup Evrak No',LTRIM(RTRIM(M10E.REFTEXT01)) AS 'Personel Kodu',  CASE WHEN M10E.CREA_TARIH <> '' AND M10E.CREA_SAAT <> '' THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.CREA_TARIH)))+' '+LTRIM(RTRIM(M10E.CREA_SAAT))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Yaratılma Tarihi', LTRIM(RTRIM(M10E.MAMULSTOKKODU)) AS 'Stok Kodu', LTRIM(RTRIM(M10E.GK_3)) AS 'İş Emri Türü', CASE WHEN M10E.SF_PAKETSAYISI = 0 THEN NULL ELSE M10E.SF_PAKETSAYISI END AS 'Parti / Vardiya Adedi', CASE WHEN M10E.SF_PAKETICERIGI = 0 THEN NULL ELSE M10E.SF_PAKETICERIGI END AS 'Parti Büyüklüğü', CASE WHEN ISDATE(LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH1)))+' '+LTRIM(RTRIM(M10E.REFTEXT02))+':00') = 1 THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH1)))+' '+LTRIM(RTRIM(M10E.REFTEXT02))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Başlangıç Tarihi', CASE WHEN ISDATE(LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH2)))+' '+LTRIM(RTRIM(M10E.REFTEXT03))+':00') = 1 THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH2)))+' '+LTRIM(RTRIM(M10E.REFTEXT03))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Bitiş Tarihi' FROM MMPS10E M10E LEFT JOIN STOK00 S0 ON S0.KOD = M10E.MAMULSTOKKODU where ltrim(rtrim(M10E.EVRAKNO)) = '" + WorkorderNo.Replace("'", "''") + "' ORDER BY M10E.EVRAKNO DESC ", true);

                // Without a header row every editor stays cleared, including the stock code, so
                // the operations query below runs with the cleared stock lookup's text.
                if (dtHeader.Rows.Count > 0)
                {
                    if (dtHeader.Rows[0]["Stok Kodu"] != DBNull.Value)
                        glueStockCode.EditValue = dtHeader.Rows[0]["Stok Kodu"].ToString();

                    if (dtHeader.Rows[0]["Yaratılma Tarihi"] != DBNull.Value)
                        deDate.EditValue = Convert.ToDateTime(dtHeader.Rows[0]["Yaratılma Tarihi"]);

                    if (dtHeader.Rows[0]["Başlangıç Tarihi"] != DBNull.Value)
                        deStartDate.EditValue = Convert.ToDateTime(dtHeader.Rows[0]["Başlangıç Tarihi"]);

                    if (dtHeader.Rows[0]["Bitiş Tarihi"] != DBNull.Value)
                        deEndDate.EditValue = Convert.ToDateTime(dtHeader.Rows[0]["Bitiş Tarihi"]);

                    // Batch quantity and batch size are converted to double, while stock, operator
                    // and group voucher values are set as strings.
                    if (dtHeader.Rows[0]["Parti / Vardiya Adedi"] != DBNull.Value)
                        teBatchQuantity.EditValue = Convert.ToDouble(dtHeader.Rows[0]["Parti / Vardiya Adedi"]);

                    if (dtHeader.Rows[0]["Parti Büyüklüğü"] != DBNull.Value)
                        teBatchSize.EditValue = Convert.ToDouble(dtHeader.Rows[0]["Parti Büyüklüğü"]);

                    if (dtHeader.Rows[0]["Personel Kodu"] != DBNull.Value)
                        glueOperatorCode.EditValue = dtHeader.Rows[0]["Personel Kodu"].ToString();

                    if (dtHeader.Rows[0]["Grup Evrak No"] != DBNull.Value)
                        teGroupVoucherNo.EditValue = dtHeader.Rows[0]["Grup Evrak No"].ToString();
                }

                // Reads glueStockCode.Text, so it must run after the header assigned the stock
                // code. ID joins the sequence number and resource code, for example 10 and M01
                // give 10M01, for matching later. The per-shift figure is 450*60 divided by
                // BOMREC_KAYNAK0*3600; with 0.5 that is 27000/1800 = 15. NULLIF returns NULL when
                // the value is 0, so no division by zero occurs. Only BOMREC_INPUTTYPE 'I' rows
                // are returned, in SRNUM order.
                dtOperations = dbt.Run_RunSQLQueryERP(@"SELECT LTRIM(RTRIM(B01T.BOMREC_SIRANO)) + LTRIM(RTRIM(B01T.BOMREC_KAYNAKCODE)) AS 'ID', LTRIM(RTRIM(B01T.BOMREC_SIRANO)) AS 'Sıra No', LTRIM(RTRIM(B01T.BOMREC_KAYNAKCODE)) AS 'Tezgah Kodu', LTRIM(RTRIM(I00.AD)) AS 'Tezgah Adı', LTRIM(RTRIM(B01T.BOMREC_OPERASYON)) AS 'Operasyon Kodu', LTRIM(RTRIM(I01.AD)) AS 'Operasyon Adı', B01T.BOMREC_KAYNAK0_BV AS 'Birim Çevrim Süresi', LTRIM(RTRIM(B01T.BOMREC_KAYNAK0_BU)) AS 'Çevrim Süresi Birimi', 450*60/nullif((B01T.BOMREC_KAYNAK0 * 3600),0) AS 'Bir Vardiyada Üretilmesi Gereken Miktar', LTRIM(RTRIM(B01T.KALIPKODU)) AS 'Kalıp Kodu' FROM BOMU01T B01T LEFT JOIN IMLT00 I00 ON I00.KOD = B01T.BOMREC_KAYNAKCODE LEFT JOIN IMLT01 I01 ON I01.KOD = B01T.BOMREC_OPERASYON WHERE B01T.BOMREC_CODE = '" + glueStockCode.Text.ToString().Trim().Replace("'", "''") + "' AND B01T.BOMREC_INPUTTYPE = 'I' ORDER BY B01T.SRNUM; ", true);

                // Only the first 'I' detail row by SRNUM is used. When none exist, both parts are
                // empty strings and the match key below is empty.
                DataTable dtOP = dbt.Run_RunSQLQueryERP(@"select LTRIM(RTRIM(R_SIRANO)) AS 'OrderNo',LTRIM(RTRIM(R_KAYNAKKODU)) AS 'ClientCode' from MMPS10T WHERE LTRIM(RTRIM(EVRAKNO)) = '" + WorkorderNo.Replace("'", "''") + "' AND R_KAYNAKTYPE = 'I' order by SRNUM", true);
                string OrderNo = dtOP.Rows.Count > 0 ? dtOP.Rows[0]["OrderNo"].ToString() : "";
                string ClientCode = dtOP.Rows.Count > 0 ? dtOP.Rows[0]["ClientCode"].ToString() : "";

                // Takes the first 'H' detail row whose code starts with H; the raw material editor
                // gets an empty string rather than null when there is none.
                DataTable dtRaw = dbt.Run_RunSQLQueryERP(@"select LTRIM(RTRIM(R_KAYNAKKODU)) AS 'RawmaterialCode' from MMPS10T WHERE LTRIM(RTRIM(EVRAKNO)) = '" + WorkorderNo.Replace("'", "''") + "' AND R_KAYNAKTYPE = 'H' AND R_KAYNAKKODU LIKE 'H%' order by SRNUM", true);
                teRawmaterialCode.EditValue = dtRaw.Rows.Count > 0 ? dtRaw.Rows[0]["RawmaterialCode"].ToString().Trim() : "";

                // Binding happens before PrepareGrid so the helper works against the new table's
                // columns.
                gcDIZAYN_PlanningSaveWorkorder_Operations.DataSource = dtOperations;
                uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PlanningSaveWorkorder_Operations);
                gvDIZAYN_PlanningSaveWorkorder_Operations.OptionsView.ShowFooter = true;

                // Column setup and selection run only when the stock code returned operations; an
                // empty table skips all of it.
                if (gvDIZAYN_PlanningSaveWorkorder_Operations.DataRowCount > 0)
                {
                    // Rebuilds the ID format, for example 10 plus M01 searched as 10M01. When
                    // nothing matches, LocateByValue returns an invalid row handle, so no row ends
                    // up focused or selected.
                    int rowIndex = gvDIZAYN_PlanningSaveWorkorder_Operations.LocateByValue("ID", OrderNo + ClientCode);

                    // ID and Kalıp Kodu are hidden but stay in the data source, and ID is what the
                    // lookup above searches.
                    gvDIZAYN_PlanningSaveWorkorder_Operations.Columns["Kalıp Kodu"].Visible = false;
                    gvDIZAYN_PlanningSaveWorkorder_Operations.Columns["ID"].Visible = false;

                    uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Operations, "Birim Çevrim Süresi", "{0:n0}");
                    uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Operations, "Bir Vardiyada Üretilmesi Gereken Miktar", "{0:n0}");

                    // Checkbox row selection allows several operations to be ticked, with the
                    // indicator column not used for selecting.
                    gvDIZAYN_PlanningSaveWorkorder_Operations.OptionsSelection.MultiSelect = true;
                    gvDIZAYN_PlanningSaveWorkorder_Operations.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                    gvDIZAYN_PlanningSaveWorkorder_Operations.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
                    gvDIZAYN_PlanningSaveWorkorder_Operations.OptionsSelection.UseIndicatorForSelection = false;

                    gvDIZAYN_PlanningSaveWorkorder_Operations.FocusedRowHandle = rowIndex;
                    // BeginSelection and EndSelection group the clear-and-select into one change,
                    // leaving only the located operation selected and dropping any earlier
                    // selection.
                    gvDIZAYN_PlanningSaveWorkorder_Operations.BeginSelection();
                    gvDIZAYN_PlanningSaveWorkorder_Operations.ClearSelection();
                    gvDIZAYN_PlanningSaveWorkorder_Operations.SelectRow(rowIndex);
                    gvDIZAYN_PlanningSaveWorkorder_Operations.EndSelection();
                }
            }
            else
            {
                // An empty lookup gets the same defaults as a new order from the constructor:
                // today's dates and a batch quantity of 1.
                deDate.EditValue = DateTime.Now;
                deStartDate.EditValue = DateTime.Now;
                deEndDate.EditValue = DateTime.Now;
                teBatchQuantity.EditValue = 1;
            }
        }

        #endregion
    }
}
