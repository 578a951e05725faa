/*
 * A Windows Forms screen where the user picks a stock code from a lookup filled by an ERP query,
 * and the form shows that product's details in labels, check edits, pictures and several grids.
 * Both constructors load the stock list and five repository lookup editors for grid cells, and
 * give dtChanged its three columns. Before the selected stock changes, glueStock_EditValueChanging
 * may ask a Yes/No/Cancel question when dtChanged holds rows, and it records the answer in
 * ischangequestion and willsave. Shared grid handlers fill new rows, delete on Ctrl+Delete after a
 * confirmation, and write edited values back at once. Clear resets every displayed field and
 * empties dtChanged.
 */
using DevExpress.Office.Utils;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Pelroto.Classes;
using Microsoft.CSharp;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Project
{
    public partial class DIZAYN_ProductManagement : CustomXtraForm
    {
        /// <summary>
        /// Handles Escape and F1 only when no modifier key is held. When pm exists, Escape hides it
        /// and returns true, so the key goes no further; when pm is null, Escape falls through to
        /// the base handling. F1 opens the help dialog modally, keyed by this form's Name, and
        /// afterwards still passes the key to the base.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                if (pm != null)
                {
                    pm.HidePopup();
                    return true;
                }
            }
            else if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Popup menu that ProcessDialogKey hides on Escape when this field is not null.
        /// </summary>
        PopupMenu pm;

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private GroupControl groupControl1;
        private GridLookUpEdit glueStock;
        private GridView gridView1;
        private LabelControl labelControl11;
        private GroupControl groupControl2;
        private SimpleButton btnSave;
        private SimpleButton simpleButton15;
        private SimpleButton btnWarehouseHoldings;
        private SimpleButton btnPrices;
        private SimpleButton btnControlPlan;
        private SimpleButton btnPlanning;
        private SimpleButton btnFinalControl;
        private SimpleButton simpleButton13;
        private SimpleButton simpleButton12;
        private SimpleButton simpleButton10;
        private SimpleButton btnSalesTransactions;
        private SimpleButton btn8D;
        private SimpleButton btnProjectDistribution;
        private SimpleButton btnTechnicalMeasurement;
        private SimpleButton btnProcessControl;
        private SimpleButton btnVisualErrors;
        private SimpleButton btnStockCard;
        private SimpleButton btnProductTree;
        private SimpleButton btnLiveStatus;
        private SimpleButton btnWorkStatement;
        private GridControl gcDIZAYN_ProductManagementProductTree;
        private GridView gvDIZAYN_ProductManagementProductTree;
        private SimpleButton btnPurchaseOrders;
        private SimpleButton btnPurchaseTransactions;
        private SimpleButton btnSalesOrders;
        private SimpleButton btnNotes;
        private GroupControl groupControl3;
        private LabelControl lblWittnessSampleLocation;
        private LabelControl labelControl28;
        private LabelControl lblWittnessSampleDate;
        private LabelControl labelControl26;
        private LabelControl lblCustomerName;
        private LabelControl labelControl22;
        private LabelControl lblCustomerCode;
        private LabelControl labelControl20;
        private LabelControl lblMouldPartCount;
        private LabelControl labelControl18;
        private LabelControl lblMouldLocation;
        private LabelControl labelControl16;
        private LabelControl lblMouldCode;
        private LabelControl labelControl14;
        private LabelControl lblSector;
        private LabelControl labelControl12;
        private LabelControl lblProductTreeNo;
        private LabelControl labelControl9;
        private LabelControl lblStockUnit;
        private LabelControl labelControl7;
        private LabelControl lblStockName;
        private LabelControl labelControl5;
        private LabelControl lblStockCode;
        private LabelControl labelControl3;
        private LabelControl lblMouldClass;
        private LabelControl labelControl44;
        private LabelControl lblProductTreeGroupCode1;
        private LabelControl labelControl42;
        private LabelControl lblProductCharacteristicSheetNo;
        private LabelControl labelControl40;
        private LabelControl lblEyeCount;
        private LabelControl labelControl38;
        private LabelControl lblNetWeight;
        private LabelControl labelControl36;
        private LabelControl lblGrossWeight;
        private LabelControl labelControl34;
        private LabelControl lblMaterialType;
        private LabelControl labelControl32;
        private LabelControl lblShore;
        private LabelControl labelControl30;
        private CheckEdit ceMouldPicture;
        private CheckEdit ceFinalPicture;
        private CheckEdit ceTechnicalDrawing;
        private LabelControl lblMouldHotCold;
        private LabelControl labelControl52;
        private LabelControl lblMouldWithOrWithoutMetalSheet;
        private LabelControl labelControl50;
        private LabelControl lblMouldWithOrWithoutSpade;
        private LabelControl labelControl48;
        private LabelControl lblMouldHolder;
        private LabelControl labelControl46;
        private CheckEdit cePrototype;
        private CheckEdit cePreSeries;
        private CheckEdit ceSeries;
        private PictureEdit peMould2;
        private PictureEdit peMould1;
        private PictureEdit peTechnicalDrawing;
        private PictureEdit peStock1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtpParameterManagement;
        private XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl lcPictures;
        private PictureEdit peStock3;
        private PictureEdit peStock2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPictures;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private GroupControl groupControl4;
        private SimpleButton simpleButton1;
        private XtraTabControl xtraTabControl2;
        private CheckEdit ceProductTreeStatus;
        private CheckEdit ceStockStatus;
        private PictureEdit peProductTree;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private SimpleButton btnRefresh;
        private Panel panel2;
        private Panel panel1;
        private CheckEdit ceIsWeightApproved;
        private LabelControl lblWarrantyPeriod;
        private LabelControl labelControl1;
        private LabelControl lblCurrentStockCodeTitle;
        private CustomTextEdit teCurrentStockCode;
        private CustomTextEdit teStockNameCriteria;
        private XtraTabPage xtpDIZAYN_ProductManagementUsingWhereMultiLevel;
        private GridControl gcDIZAYN_ProductManagementUsingWhereMultiLevel;
        private GridView gvDIZAYN_ProductManagementUsingWhereMultiLevel;
        private XtraTabPage xtpDIZAYN_ProductManagementUsingWhere;
        private GridControl gcDIZAYN_ProductManagementUsingWhere;
        private GridView gvDIZAYN_ProductManagementUsingWhere;
        private LabelControl lblMouldActiveEyeCount;
        private LabelControl labelControl4;
        private LabelControl lblStockCardGroupCode7;
        private LabelControl labelControl6;
        private LabelControl lblStockCardGroupCode6;
        private LabelControl labelControl8;
        private LabelControl lblStockCardGroupCode8;
        private LabelControl labelControl10;
        private XtraTabPage xtpNotWorkingClients;
        private GridControl gcDIZAYN_ProductManagementNotWorkingClients;
        private GridView gvDIZAYN_ProductManagementNotWorkingClients;
        private SimpleButton btnMachineParameters;
        private SimpleButton btnMouldConnectNotes;
        #endregion

        #region Variables
        /// <summary>
        /// Database helper that supplies every list and query result loaded in the constructors.
        /// </summary>
        private DBTasks dbt = new DBTasks();
        /// <summary>
        /// Helper that configures the grid lookup editor and the repository lookup editors after
        /// their data sources are set.
        /// </summary>
        private UsefulFunctions uf = new UsefulFunctions();

        private DataTable dtProductTree = new DataTable();
        /// <summary>
        /// Stock list bound to glueStock, with columns 'Stok Kodu', 'Stok Adı', 'Stok Kartı Aktif /
        /// Pasif' and 'Aktif Ürün Ağacı Var mı?'. glueStock_EditValueChanging also searches it to
        /// decide whether a typed value is a known code.
        /// </summary>
        private DataTable dtStocks;
        private DataTable dtStockInfo = new DataTable();
        /// <summary>
        /// Repository lookup editors for grid cells; each gets its list and its key column in the
        /// constructors.
        /// </summary>
        private RepositoryItemGridLookUpEdit riGlueMeasurementCode = new RepositoryItemGridLookUpEdit();
        private RepositoryItemGridLookUpEdit riGlueClient = new RepositoryItemGridLookUpEdit();
        private RepositoryItemGridLookUpEdit riGlueOperation = new RepositoryItemGridLookUpEdit();
        private RepositoryItemGridLookUpEdit riGlueDevice = new RepositoryItemGridLookUpEdit();
        private RepositoryItemGridLookUpEdit riGlueVisualErrorCharacteristicClass = new RepositoryItemGridLookUpEdit();
        private DataTable dtNotWorkingClients = new DataTable();
        /// <summary>
        /// Gets three columns in the constructors. Any row in it makes a change of stock raise the
        /// save question, and Clear empties it.
        /// </summary>
        DataTable dtChanged = new DataTable();
        #endregion

        #region Constructor

        DevExpress.XtraBars.BarManager bm = new DevExpress.XtraBars.BarManager();
        /// <summary>
        /// Default constructor: builds the controls, loads the stock list and the cell lookups,
        /// prepares dtChanged and sets which controls are visible.
        /// </summary>
        public DIZAYN_ProductManagement()
        {
            InitializeComponent();

            // Reads codes and names trimmed of spaces, only from rows whose CODETYPE is 'D',
            // ordered by code. The stock card flag is converted to BIT. The last column is 1 when
            // at least one BOMU01E row marked '*' in AKTIF_PASIF has this code as MAMULCODE, else
            // 0.
            dtStocks = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(S0.KOD)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', CONVERT(BIT, S0.AP10) AS 'Stok Kartı Aktif / Pasif', CONVERT(BIT, CASE WHEN ( SELECT TOP 1 B01E.EVRAKNO FROM BOMU01E B01E WHERE B01E.AKTIF_PASIF = '*' AND B01E.MAMULCODE = S0.KOD ) IS NOT NULL THEN 1 ELSE 0 END) AS 'Aktif Ürün Ağacı Var mı?' FROM STOK00 S0 WHERE S0.CODETYPE = 'D' ORDER BY S0.KOD ", true);
            glueStock.Properties.DataSource = null;
            glueStock.Properties.DataSource = dtStocks;
            // 'Stok Kodu' is passed for both column arguments; the same column name is what
            // glueStock_EditValueChanging matches new values against.
            uf.PrepareGridLookUpEdit(glueStock, "Stok Kodu", "Stok Kodu");

            riGlueMeasurementCode.DataSource = null;
            // The measurement-code lookup and the later characteristic-class lookup both come from
            // List_GetCustomGroupList, with different group arguments, and both are keyed by
            // 'Kod'.
            riGlueMeasurementCode.DataSource = dbt.List_GetCustomGroupList("TECHSC");
            uf.PrepareRepositoryItemGridLookUpEdit(riGlueMeasurementCode, "Kod", "Kod");

            riGlueClient.DataSource = null;
            riGlueClient.DataSource = dbt.List_GetClientList();
            uf.PrepareRepositoryItemGridLookUpEdit(riGlueClient, "Tezgah Kodu", "Tezgah Kodu");

            riGlueOperation.DataSource = null;
            riGlueOperation.DataSource = dbt.List_GetOperationList();
            uf.PrepareRepositoryItemGridLookUpEdit(riGlueOperation, "Operasyon Kodu", "Operasyon Kodu");

            riGlueDevice.DataSource = null;
            riGlueDevice.DataSource = dbt.List_GetDeviceList();
            uf.PrepareRepositoryItemGridLookUpEdit(riGlueDevice, "Cihaz Kodu", "Cihaz Kodu");

            riGlueVisualErrorCharacteristicClass.DataSource = null;
            riGlueVisualErrorCharacteristicClass.DataSource = dbt.List_GetCustomGroupList("!PKARAKT");
            uf.PrepareRepositoryItemGridLookUpEdit(riGlueVisualErrorCharacteristicClass, "Kod", "Kod");

            // Adding these columns twice to the same table would throw a DuplicateNameException,
            // so each constructor adds them exactly once. GridName has no type given and is
            // therefore a string column.
            dtChanged.Columns.Add("ProductTreeRowNumber", typeof(int));
            dtChanged.Columns.Add("GridName");
            dtChanged.Columns.Add("RowNumber", typeof(int));

            // The current stock code box and its title appear only when the logged-in username
            // equals this exact string; the comparison is ordinal and case-sensitive. For every
            // other user both are hidden.
            if (Login.CurrentUser.Username == "Ayçin")
            {
                teCurrentStockCode.Visible = true;
                lblCurrentStockCodeTitle.Visible = true;
            }
            else
            {
                teCurrentStockCode.Visible = false;
                lblCurrentStockCodeTitle.Visible = false;
            }
        }

        /// <summary>
        /// Does the same loading as the default constructor, then preselects the given stock. It
        /// does not set the visibility of the current stock code controls.
        /// </summary>
        public DIZAYN_ProductManagement(string Stock)
        {
            InitializeComponent();

            dtStocks = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(S0.KOD)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', CONVERT(BIT, S0.AP10) AS 'Stok Kartı Aktif / Pasif', CONVERT(BIT, CASE WHEN ( SELECT TOP 1 B01E.EVRAKNO FROM BOMU01E B01E WHERE B01E.AKTIF_PASIF = '*' AND B01E.MAMULCODE = S0.KOD ) IS NOT NULL THEN 1 ELSE 0 END) AS 'Aktif Ürün Ağacı Var mı?' FROM STOK00 S0 WHERE S0.CODETYPE = 'D' ORDER BY S0.KOD ", true);
            glueStock.Properties.DataSource = null;
            glueStock.Properties.DataSource = dtStocks;
            uf.PrepareGridLookUpEdit(glueStock, "Stok Kodu", "Stok Kodu");

            riGlueMeasurementCode.DataSource = null;
            riGlueMeasurementCode.DataSource = dbt.List_GetCustomGroupList("TECHSC");
            uf.PrepareRepositoryItemGridLookUpEdit(riGlueMeasurementCode, "Kod", "Kod");

            riGlueClient.DataSource = null;
            riGlueClient.DataSource = dbt.List_GetClientList();
            uf.PrepareRepositoryItemGridLookUpEdit(riGlueClient, "Tezgah Kodu", "Tezgah Kodu");

            riGlueOperation.DataSource = null;
            riGlueOperation.DataSource = dbt.List_GetOperationList();
            uf.PrepareRepositoryItemGridLookUpEdit(riGlueOperation, "Operasyon Kodu", "Operasyon Kodu");

            riGlueDevice.DataSource = null;
            riGlueDevice.DataSource = dbt.List_GetDeviceList();
            uf.PrepareRepositoryItemGridLookUpEdit(riGlueDevice, "Cihaz Kodu", "Cihaz Kodu");

            riGlueVisualErrorCharacteristicClass.DataSource = null;
            riGlueVisualErrorCharacteristicClass.DataSource = dbt.List_GetCustomGroupList("!PKARAKT");
            uf.PrepareRepositoryItemGridLookUpEdit(riGlueVisualErrorCharacteristicClass, "Kod", "Kod");

            dtChanged.Columns.Add("ProductTreeRowNumber", typeof(int));
            dtChanged.Columns.Add("GridName");
            dtChanged.Columns.Add("RowNumber", typeof(int));

            // Set last, so the stock list is already bound when the value is assigned. dtChanged
            // is still empty at this point, so the save question cannot appear even if the
            // changing event runs.
            glueStock.EditValue = Stock;
        }

        #endregion

        #region Functions

        /// <summary>
        /// Returns the form to its empty state. Labels get empty text, check edits are unchecked,
        /// the two status boxes go back to a white background with black text, and pictures are
        /// removed. Each of the four grids is unbound and loses its columns, so no columns from the
        /// previous table remain for the next one.
        /// </summary>
        private void Clear()
        {
            lblCustomerCode.Text = "";
            lblCustomerName.Text = "";
            lblEyeCount.Text = "";
            lblGrossWeight.Text = "";
            lblMaterialType.Text = "";
            lblMouldClass.Text = "";
            lblMouldCode.Text = "";
            lblMouldHolder.Text = "";
            lblMouldActiveEyeCount.Text = "";
            lblMouldHotCold.Text = "";
            lblMouldLocation.Text = "";
            lblMouldPartCount.Text = "";
            lblMouldWithOrWithoutMetalSheet.Text = "";
            lblMouldWithOrWithoutSpade.Text = "";
            lblNetWeight.Text = "";
            lblProductCharacteristicSheetNo.Text = "";
            lblProductTreeGroupCode1.Text = "";
            lblStockCardGroupCode7.Text = "";
            lblStockCardGroupCode6.Text = "";
            lblStockCardGroupCode8.Text = "";
            lblProductTreeNo.Text = "";
            lblSector.Text = "";
            lblShore.Text = "";
            lblStockCode.Text = "";
            lblStockName.Text = "";
            lblStockUnit.Text = "";
            lblWittnessSampleDate.Text = "";
            lblWarrantyPeriod.Text = "";
            ceProductTreeStatus.BackColor = Color.White;
            ceProductTreeStatus.ForeColor = Color.Black;
            ceStockStatus.BackColor = Color.White;
            ceStockStatus.ForeColor = Color.Black;
            lblWittnessSampleLocation.Text = "";
            ceProductTreeStatus.Checked = false;
            ceStockStatus.Checked = false;
            ceFinalPicture.Checked = false;
            ceMouldPicture.Checked = false;
            cePreSeries.Checked = false;
            cePrototype.Checked = false;
            ceSeries.Checked = false;
            ceIsWeightApproved.Checked = false;
            ceTechnicalDrawing.Checked = false;
            ceIsWeightApproved.Checked = false;
            peMould1.Image = null;
            peMould2.Image = null;
            peStock1.Image = null;
            peStock2.Image = null;
            peStock3.Image = null;
            peTechnicalDrawing.Image = null;

            gcDIZAYN_ProductManagementProductTree.DataSource = null;
            gvDIZAYN_ProductManagementProductTree.Columns.Clear();

            gcDIZAYN_ProductManagementUsingWhereMultiLevel.DataSource = null;
            gvDIZAYN_ProductManagementUsingWhereMultiLevel.Columns.Clear();

            gcDIZAYN_ProductManagementUsingWhere.DataSource = null;
            gvDIZAYN_ProductManagementUsingWhere.Columns.Clear();

            gcDIZAYN_ProductManagementNotWorkingClients.DataSource = null;
            gvDIZAYN_ProductManagementNotWorkingClients.Columns.Clear();

            // Emptying the change records means the next change of stock does not raise the save
            // question.
            if (dtChanged != null)
                dtChanged.Rows.Clear();
        }

        /// <summary>
        /// Becomes true once the save question has been shown; while it is true, the question is
        /// not shown again. In this code only a Cancel answer sets it back to false.
        /// </summary>
        bool ischangequestion = false;
        /// <summary>
        /// Set to true only by a Yes answer to the save question.
        /// </summary>
        bool willsave = false;
        /// <summary>
        /// Runs before glueStock takes a new value and can block the change. The question is
        /// considered only when the new value is null, blank or whitespace, or exactly equals a
        /// 'Stok Kodu' in dtStocks. For example, a partly typed code that matches no row sets
        /// isshow to false, and the change goes through without a question.
        /// </summary>
        private void glueStock_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var c = sender as GridLookUpEdit;

            bool isshow = false;

            if (e.NewValue == null)
                isshow = true;
            else
            {
                if (string.IsNullOrWhiteSpace(e.NewValue.ToString()))
                    isshow = true;
                else
                {
                    // Exact, case-sensitive match against codes that the query has already
                    // trimmed, so a value with extra spaces counts as unknown.
                    if (dtStocks.AsEnumerable().Where(x => x.Field<string>("Stok Kodu") == e.NewValue.ToString()).Any())
                        isshow = true;
                }
            }



            if (isshow)
            {
                // Asks only when rows are recorded as changed and the question has not been asked
                // yet.
                if (dtChanged.Rows.Count > 0 && !ischangequestion)
                {
                    ischangequestion = true;
                    var result = XtraMessageBox.Show("Değişiklik Yapıldığı Tespit Edildi. Ürün Bilgilerini Yüklemeden Önce Yapılan Değişiklikleri Kaydetmek İster misiniz?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    // Cancel stops the value change, so the current stock stays selected, and it
                    // clears the flag so the next attempt asks again. After Yes or No the change
                    // proceeds and ischangequestion stays true.
                    if (result == DialogResult.Cancel)
                    {
                        ischangequestion = false;
                        e.Cancel = true;
                    }
                    else if (result == DialogResult.Yes)
                    {
                        willsave = true;
                    }
                    else if (result == DialogResult.No)
                    {
                    }
                }
            }

        }

        /// <summary>
        /// Shared handler for new grid rows. It sets every bool column whose cell is still DBNull
        /// to false, so check cells start unchecked instead of empty. It then writes the view's
        /// RowCount, as counted at that moment, into the 'Satır No' column.
        /// </summary>
        private void gv_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            var c = sender as GridView;

            foreach (GridColumn item in c.Columns)
            {
                if (item.ColumnType == typeof(bool))
                    if (c.GetRowCellValue(e.RowHandle, item) == System.DBNull.Value)
                        c.SetRowCellValue(e.RowHandle, item, false);
            }

            c.SetRowCellValue(e.RowHandle, c.Columns["Satır No"], c.RowCount);
        }

        /// <summary>
        /// Reacts only to Delete with Control as the sole modifier, so Ctrl+Shift+Delete does
        /// nothing here.
        /// </summary>
        private void gv_KeyDown(object sender, KeyEventArgs e)
        {
            var c = sender as GridView;

            if (e.KeyCode == Keys.Delete && e.Modifiers == Keys.Control)
            {
                // The second button, No, is the default, so pressing Enter keeps the row; the
                // method returns before deleting unless the answer is Yes.
                if (!(XtraMessageBox.Show("Satırı Silmek İstediğinize Emin misiniz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
                    return;
                // Deletes whichever row has focus when the key is pressed.
                c.DeleteRow(c.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Writes the value being validated straight into the focused row and column, then commits
        /// that row with UpdateCurrentRow. This way the edit reaches the data source while the cell
        /// is still being validated, not only when focus leaves the row.
        /// </summary>
        private void gv_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {

            var c = sender as GridView;

            try
            {
                c.SetRowCellValue(c.FocusedRowHandle, c.FocusedColumn.FieldName, e.Value);
                c.UpdateCurrentRow();
            }
            catch (Exception e1)
            {

            }

        }
        #endregion
    }
}
