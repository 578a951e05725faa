/*
 * Shows subcontracting shipment records in two grids, one for goods sent out and one for goods
 * coming back, filtered by a date range, an account code range and a stock code range. Clicking
 * the filter button runs one database call that returns both tables and rebinds both grids,
 * grouping each by the hidden "Cari Hesap" column. Outgoing rows get a PDF path in a hidden column
 * when the matching file exists on disk. Focusing an outgoing row loads that PDF into the viewer,
 * and double-clicking the viewer opens the file externally. Row context menus launch an external
 * ERP module for the row's account or document.
 */
namespace Pelroto.Forms.Sections.Logistics
{
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraSplashScreen;
    using DevExpress.XtraTab;
    using Pelroto.Classes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class DIZAYN_SubcontractingOutputInput : CustomXtraForm
    {
        // "F1" Help
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F1 opens help only when no modifier key is held, as a modal dialog keyed by the
            // form's Name. The key is then passed to the base handler in every case.
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Pelroto.Forms.Help(this.Name).ShowDialog();

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Helper instances shared by every handler on this form; uf also formats grids and
        /// launches the ERP modules.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Both tables start empty so the column check and row loop in btnFilter_Click do nothing
        /// before any result arrives. Each filter replaces them, but if the result set lacks a
        /// table, the previous table stays in place.
        /// </summary>
        DataTable dtOutput = new DataTable();
        DataTable dtInput = new DataTable();

        public DIZAYN_SubcontractingOutputInput()
        {
            InitializeComponent();

            // The default start date is January 1 of the year held in Period. Period must parse as
            // an integer year or Convert throws.
            deDate1.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1);
            deDate2.EditValue = DateTime.Now;

            // Each of the four lookups fetches its own list. The two account lookups and the two
            // stock lookups form lower and upper bounds, and each passes the same column name for
            // both of PrepareGridLookUpEdit's column arguments.
            glueCurrent1.Properties.DataSource = null;
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueStock1.Properties.DataSource = null;
            glueStock1.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock1, "Stok Kodu", "Stok Kodu");

            glueStock2.Properties.DataSource = null;
            glueStock2.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock2, "Stok Kodu", "Stok Kodu");
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle __splashScreen = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

            // Every filter value starts empty, so an unpicked lower bound reaches the query as an
            // empty string.
            string DateBegin = "", DateEnd = "", CurrentBegin = "", CurrentEnd = "", StockBegin = "", StockEnd = "";

            // The format uses literal dashes that are then replaced, giving yyyy/MM/dd. Writing
            // "/" directly in a .NET format string would insert the current culture's date
            // separator instead, which need not be a slash.
            if (deDate1.EditValue != null)
                DateBegin = Convert.ToDateTime(deDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            if (deDate2.EditValue != null)
                DateEnd = Convert.ToDateTime(deDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            if (glueCurrent1.EditValue != null)
                CurrentBegin = Convert.ToString(glueCurrent1.EditValue).ToString();

            if (glueCurrent2.EditValue != null)
                CurrentEnd = Convert.ToString(glueCurrent2.EditValue).ToString();

            if (glueStock1.EditValue != null)
                StockBegin = Convert.ToString(glueStock1.EditValue).ToString();

            if (glueStock2.EditValue != null)
                StockEnd = Convert.ToString(glueStock2.EditValue).ToString();
            
            // A cleared date editor falls back to the same defaults the constructor sets.
            if (DateBegin == "")
                DateBegin = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");
            
            if (DateEnd == "")
                DateEnd = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");

            // Only the upper code bounds get a fallback: an empty upper bound becomes "ZZZ", while
            // an empty lower bound stays "".
            if (CurrentEnd == "")
                CurrentEnd = "ZZZ";

            if (StockEnd == "")
                StockEnd = "ZZZ";

            // One call returns both result sets: table 0 holds the outgoing shipments and table 1
            // the incoming ones.
            DataSet dsCombined = dbt.Logistics_IXRARIA_SubcontractingOutputInput(DateBegin, DateEnd,
                                                                                CurrentBegin, CurrentEnd,
                                                                                StockBegin, StockEnd);

            if (dsCombined.Tables.Count > 0)
                dtOutput = dsCombined.Tables[0];

            if (dsCombined.Tables.Count > 1)
                dtInput = dsCombined.Tables[1];

            // The two e-document columns are made writable so the loop below can fill them. The
            // step is skipped when the output table has no columns, as on the initial empty table.
            if (dtOutput.Columns.Count > 0)
            {
                dtOutput.Columns["E-İrsaliye Dosyası"].ReadOnly = false;
                dtOutput.Columns["E-İrsaliye Dosyası Var mı?"].ReadOnly = false;
            }

            foreach (DataRow dr in dtOutput.Rows)
            {
                string FileName = "";
                string InvoiceFilePath = "";

                if (dr["E-İrsaliye No"] != DBNull.Value)
                    FileName = dr["E-İrsaliye No"].ToString();

                // Rows without an e-document number keep whatever the query returned in the file
                // columns.
                if (!string.IsNullOrWhiteSpace(FileName))
                {
                    // For example, number "ABC1" gives
                    // ApplicationPath\_CompanyName_Period\EIrsaliye\ABC1.pdf. Only when that file
                    // exists are the path and the true flag written to the row.
                    InvoiceFilePath = Login.CurrentCompany.ERP.ApplicationPath
                                      + @"\_" + Login.CurrentCompany.CompanyName + "_" + DBTasks.ERPConnectionInformations.Period
                                      + @"\EIrsaliye\" + FileName + ".pdf";

                    if (File.Exists(InvoiceFilePath))
                    {
                        dr["E-İrsaliye Dosyası"] = InvoiceFilePath;
                        dr["E-İrsaliye Dosyası Var mı?"] = true;
                    }
                }
            }

            // The data source and columns are cleared before rebinding so the columns are rebuilt
            // from the new table's schema. PrepareGrid is then applied for the current user.
            gcDIZAYN_SubcontractingOutput.DataSource = null;
            gvDIZAYN_SubcontractingOutput.Columns.Clear();
            gcDIZAYN_SubcontractingOutput.DataSource = dtOutput;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SubcontractingOutput);
            gvDIZAYN_SubcontractingOutput.OptionsView.ShowFooter = true;

            // Column setup runs only when rows exist. The hidden path column is still read by the
            // focused-row handler. Grouping is changed between BeginSort and EndSort so the view
            // re-sorts once.
            if (gvDIZAYN_SubcontractingOutput.DataRowCount > 0)
            {
                gvDIZAYN_SubcontractingOutput.Columns["E-İrsaliye Dosyası"].Visible = false;

                gvDIZAYN_SubcontractingOutput.Columns["Cari Hesap"].Visible = false;
                gvDIZAYN_SubcontractingOutput.BeginSort();
                this.gvDIZAYN_SubcontractingOutput.ClearGrouping();
                this.gvDIZAYN_SubcontractingOutput.Columns["Cari Hesap"].GroupIndex = 0;
                gvDIZAYN_SubcontractingOutput.EndSort();

                gvDIZAYN_SubcontractingOutput.ExpandAllGroups();
                gvDIZAYN_SubcontractingOutput.Appearance.GroupFooter.Font = new Font("Tahoma", 8f, FontStyle.Bold);
                gvDIZAYN_SubcontractingOutput.Appearance.GroupRow.ForeColor = Color.Red;

                // Every double column gets two-decimal display and a sum summary shown in the
                // footer. For example, 1234.5 displays as "1,234.50" under an en-US culture.
                foreach (GridColumn col in gvDIZAYN_SubcontractingOutput.Columns)
                {
                    if (col.ColumnType == typeof(double))
                    {
                        uf.NumericColumn(gvDIZAYN_SubcontractingOutput, col.FieldName, "{0:n2}");
                        uf.NumericColumnSummary(gvDIZAYN_SubcontractingOutput, col.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                    }
                }
            }

            // The incoming grid is rebuilt the same way, without the e-document file handling.
            gcDIZAYN_SubcontractingInput.DataSource = null;
            gvDIZAYN_SubcontractingInput.Columns.Clear();
            gcDIZAYN_SubcontractingInput.DataSource = dtInput;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SubcontractingInput);
            gvDIZAYN_SubcontractingInput.OptionsView.ShowFooter = true;

            if (gvDIZAYN_SubcontractingInput.DataRowCount > 0)
            {
                gvDIZAYN_SubcontractingInput.Columns["Cari Hesap"].Visible = false;
                gvDIZAYN_SubcontractingInput.BeginSort();
                this.gvDIZAYN_SubcontractingInput.ClearGrouping();
                this.gvDIZAYN_SubcontractingInput.Columns["Cari Hesap"].GroupIndex = 0;
                gvDIZAYN_SubcontractingInput.EndSort();

                gvDIZAYN_SubcontractingInput.ExpandAllGroups();
                gvDIZAYN_SubcontractingInput.Appearance.GroupFooter.Font = new Font("Tahoma", 8f, FontStyle.Bold);
                gvDIZAYN_SubcontractingInput.Appearance.GroupRow.ForeColor = Color.Red;

                foreach (GridColumn col in gvDIZAYN_SubcontractingInput.Columns)
                {
                    if (col.ColumnType == typeof(double))
                    {
                        uf.NumericColumn(gvDIZAYN_SubcontractingInput, col.FieldName, "{0:n2}");
                        uf.NumericColumnSummary(gvDIZAYN_SubcontractingInput, col.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                    }
                }
            }

            SplashScreenManager.CloseOverlayForm(__splashScreen);
        }

        /// <summary>
        /// This handler is attached only to the outgoing view. It closes the viewer first, so a row
        /// without a file, or a group row (negative handle), leaves the viewer empty.
        /// </summary>
        private void gvDIZAYN_SubcontractingOutputInput_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            pvDocumentShipment.CloseDocument();

            GridView View = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {
                string FileName2 = "";

                if (View.GetRowCellValue(e.FocusedRowHandle, "E-İrsaliye Dosyası") != DBNull.Value)
                    FileName2 = View.GetRowCellValue(e.FocusedRowHandle, "E-İrsaliye Dosyası").ToString();

                if (!string.IsNullOrWhiteSpace(FileName2))
                {
                    // A file that IsFileLocked reports as locked is not opened, and the viewer
                    // stays empty.
                    if (!uf.IsFileLocked(new FileInfo(FileName2)))
                    {
                        using (var fs = new FileStream(FileName2, FileMode.Open, FileAccess.Read))
                        {
                            // Detaching after load lets the using block close the stream without
                            // the viewer still reading from it.
                            pvDocumentShipment.DetachStreamAfterLoadComplete = true;
                            pvDocumentShipment.LoadDocument(fs);
                            pvDocumentShipment.Refresh();
                            pvDocumentShipment.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.FitToVisible;
                            fs.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Menu items are added only on a right-click over a data row while a data row is focused.
        /// Each item captures the view and passes RunERPModule the column to read, the module code
        /// and the launcher path under ApplicationPath.
        /// </summary>
        private void gvDIZAYN_SubcontractingOutput_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Fasona Çıkış İrsaliyesi", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "ERP İrsaliye No", "STOK63", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                    }
                }
            }
        }

        /// <summary>
        /// Same as the outgoing menu, except the document item uses module code STOK68 instead of
        /// STOK63.
        /// </summary>
        private void gvDIZAYN_SubcontractingInput_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Fasondan Geliş İrsaliyesi", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "ERP İrsaliye No", "STOK68", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                    }
                }
            }
        }

        /// <summary>
        /// The viewer only ever shows outgoing files, so double-click always reads the focused row
        /// of the outgoing grid. A DBNull cell turns into "", for which File.Exists is false, so
        /// nothing opens.
        /// </summary>
        private void pvDocumentInvoice_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (gvDIZAYN_SubcontractingOutput.FocusedRowHandle > -1)
                {
                    string strInvoiceFile = gvDIZAYN_SubcontractingOutput.GetRowCellValue(gvDIZAYN_SubcontractingOutput.FocusedRowHandle, "E-İrsaliye Dosyası").ToString();

                    if (File.Exists(strInvoiceFile))
                    {
                        // Opens the PDF with the shell's default application for the file type.
                        Process.Start(strInvoiceFile);
                    }
                }
            }
        }

        /// <summary>
        /// Group rows, one per account, are drawn in a large bold font, with FontSizeDelta adding 2
        /// on top of it.
        /// </summary>
        private void gvDIZAYN_SubcontractingOutput_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (View.IsGroupRow(e.RowHandle))
            {
                e.Appearance.Font = new Font("Tahoma", 20f, FontStyle.Bold);
                e.Appearance.FontSizeDelta = 2;
            }
        }

        /// <summary>
        /// Same group-row styling for the incoming grid.
        /// </summary>
        private void gvDIZAYN_SubcontractingInput_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (View.IsGroupRow(e.RowHandle))
            {
                e.Appearance.Font = new Font("Tahoma", 20f, FontStyle.Bold);
                e.Appearance.FontSizeDelta = 2;
            }
        }

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events. The outgoing tab splits 60/40 between the grid
        /// and the PDF viewer, and the incoming tab holds only its grid. Only the outgoing view
        /// gets a FocusedRowChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions3 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject9 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject10 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject11 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject12 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions4 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject13 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject14 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject15 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject16 = new SerializableAppearanceObject();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            this.gvDIZAYN_SubcontractingOutput = new GridView();
            this.gcDIZAYN_SubcontractingOutput = new DevExpress.XtraGrid.GridControl();
            this.btnFilter = new SimpleButton();
            this.groupControl1 = new GroupControl();
            this.glueStock1 = new GridLookUpEdit();
            this.gridView2 = new GridView();
            this.glueStock2 = new GridLookUpEdit();
            this.gridView3 = new GridView();
            this.labelControl5 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.deDate2 = new DateEdit();
            this.labelControl2 = new LabelControl();
            this.deDate1 = new DateEdit();
            this.glueCurrent1 = new GridLookUpEdit();
            this.gridView1 = new GridView();
            this.glueCurrent2 = new GridLookUpEdit();
            this.gridView5 = new GridView();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.layoutControl1 = new LayoutControl();
            this.pvDocumentShipment = new DevExpress.XtraPdfViewer.PdfViewer();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtpShipment = new XtraTabPage();
            this.xtraTabPage1 = new XtraTabPage();
            this.gcDIZAYN_SubcontractingInput = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_SubcontractingInput = new GridView();
            ((ISupportInitialize)(this.gvDIZAYN_SubcontractingOutput)).BeginInit();
            ((ISupportInitialize)(this.gcDIZAYN_SubcontractingOutput)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.glueStock1.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridView2)).BeginInit();
            ((ISupportInitialize)(this.glueStock2.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridView3)).BeginInit();
            ((ISupportInitialize)(this.deDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.deDate2.Properties)).BeginInit();
            ((ISupportInitialize)(this.deDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.deDate1.Properties)).BeginInit();
            ((ISupportInitialize)(this.glueCurrent1.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.glueCurrent2.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridView5)).BeginInit();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpShipment.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)(this.gcDIZAYN_SubcontractingInput)).BeginInit();
            ((ISupportInitialize)(this.gvDIZAYN_SubcontractingInput)).BeginInit();
            this.SuspendLayout();
            // 
            // gvDIZAYN_SubcontractingOutput
            // 
            this.gvDIZAYN_SubcontractingOutput.GridControl = this.gcDIZAYN_SubcontractingOutput;
            this.gvDIZAYN_SubcontractingOutput.Name = "gvDIZAYN_SubcontractingOutput";
            this.gvDIZAYN_SubcontractingOutput.RowStyle += new RowStyleEventHandler(this.gvDIZAYN_SubcontractingOutput_RowStyle);
            this.gvDIZAYN_SubcontractingOutput.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gvDIZAYN_SubcontractingOutput_PopupMenuShowing);
            this.gvDIZAYN_SubcontractingOutput.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvDIZAYN_SubcontractingOutputInput_FocusedRowChanged);
            // 
            // gcDIZAYN_SubcontractingOutput
            // 
            this.gcDIZAYN_SubcontractingOutput.Location = new Point(2, 2);
            this.gcDIZAYN_SubcontractingOutput.MainView = this.gvDIZAYN_SubcontractingOutput;
            this.gcDIZAYN_SubcontractingOutput.Name = "gcDIZAYN_SubcontractingOutput";
            this.gcDIZAYN_SubcontractingOutput.Size = new Size(622, 618);
            this.gcDIZAYN_SubcontractingOutput.TabIndex = 16;
            this.gcDIZAYN_SubcontractingOutput.ViewCollection.AddRange(new BaseView[] {
            this.gvDIZAYN_SubcontractingOutput});
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnFilter.ImageOptions.Image = global::Pelroto.Properties.Resources.filterdata64;
            this.btnFilter.Location = new Point(970, 26);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new Size(75, 74);
            this.btnFilter.TabIndex = 64;
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.glueStock1);
            this.groupControl1.Controls.Add(this.glueStock2);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.deDate2);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.deDate1);
            this.groupControl1.Controls.Add(this.glueCurrent1);
            this.groupControl1.Controls.Add(this.glueCurrent2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.btnFilter);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(1050, 112);
            this.groupControl1.TabIndex = 17;
            // 
            // glueStock1
            // 
            this.glueStock1.EditValue = "";
            this.glueStock1.Location = new Point(85, 80);
            this.glueStock1.Name = "glueStock1";
            this.glueStock1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, ToolTipAnchor.Default)});
            this.glueStock1.Properties.NullText = "";
            this.glueStock1.Properties.PopupView = this.gridView2;
            this.glueStock1.Properties.TextEditStyle = TextEditStyles.Standard;
            this.glueStock1.Size = new Size(112, 20);
            this.glueStock1.TabIndex = 79;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // glueStock2
            // 
            this.glueStock2.EditValue = "";
            this.glueStock2.Location = new Point(236, 80);
            this.glueStock2.Name = "glueStock2";
            this.glueStock2.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions2, new KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, ToolTipAnchor.Default)});
            this.glueStock2.Properties.NullText = "";
            this.glueStock2.Properties.PopupView = this.gridView3;
            this.glueStock2.Properties.TextEditStyle = TextEditStyles.Standard;
            this.glueStock2.Size = new Size(112, 20);
            this.glueStock2.TabIndex = 80;
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(11, 85);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(48, 13);
            this.labelControl5.TabIndex = 82;
            this.labelControl5.Text = "Stok Kodu";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new Point(208, 80);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(16, 13);
            this.labelControl6.TabIndex = 81;
            this.labelControl6.Text = "-->";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(208, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(16, 13);
            this.labelControl1.TabIndex = 78;
            this.labelControl1.Text = "-->";
            // 
            // deDate2
            // 
            this.deDate2.EditValue = null;
            this.deDate2.Location = new Point(236, 54);
            this.deDate2.Name = "deDate2";
            this.deDate2.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.deDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.deDate2.Properties.NullValuePromptShowForEmptyValue = true;
            this.deDate2.Size = new Size(112, 20);
            this.deDate2.TabIndex = 77;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(11, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(24, 13);
            this.labelControl2.TabIndex = 75;
            this.labelControl2.Text = "Tarih";
            // 
            // deDate1
            // 
            this.deDate1.EditValue = null;
            this.deDate1.Location = new Point(85, 54);
            this.deDate1.Name = "deDate1";
            this.deDate1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.deDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.deDate1.Properties.NullValuePromptShowForEmptyValue = true;
            this.deDate1.Size = new Size(112, 20);
            this.deDate1.TabIndex = 76;
            // 
            // glueCurrent1
            // 
            this.glueCurrent1.EditValue = "";
            this.glueCurrent1.Location = new Point(85, 28);
            this.glueCurrent1.Name = "glueCurrent1";
            this.glueCurrent1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions3, new KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, ToolTipAnchor.Default)});
            this.glueCurrent1.Properties.NullText = "";
            this.glueCurrent1.Properties.PopupView = this.gridView1;
            this.glueCurrent1.Properties.TextEditStyle = TextEditStyles.Standard;
            this.glueCurrent1.Size = new Size(112, 20);
            this.glueCurrent1.TabIndex = 71;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // glueCurrent2
            // 
            this.glueCurrent2.EditValue = "";
            this.glueCurrent2.Location = new Point(236, 28);
            this.glueCurrent2.Name = "glueCurrent2";
            this.glueCurrent2.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions4, new KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, ToolTipAnchor.Default)});
            this.glueCurrent2.Properties.NullText = "";
            this.glueCurrent2.Properties.PopupView = this.gridView5;
            this.glueCurrent2.Properties.TextEditStyle = TextEditStyles.Standard;
            this.glueCurrent2.Size = new Size(112, 20);
            this.glueCurrent2.TabIndex = 72;
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(11, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(52, 13);
            this.labelControl3.TabIndex = 74;
            this.labelControl3.Text = "Cari Hesap";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(208, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(16, 13);
            this.labelControl4.TabIndex = 73;
            this.labelControl4.Text = "-->";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.pvDocumentShipment);
            this.layoutControl1.Controls.Add(this.gcDIZAYN_SubcontractingOutput);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(1044, 622);
            this.layoutControl1.TabIndex = 79;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pvDocumentShipment
            // 
            this.pvDocumentShipment.Location = new Point(628, 2);
            this.pvDocumentShipment.Name = "pvDocumentShipment";
            this.pvDocumentShipment.NavigationPaneInitialVisibility = DevExpress.XtraPdfViewer.PdfNavigationPaneVisibility.Hidden;
            this.pvDocumentShipment.ReadOnly = true;
            this.pvDocumentShipment.Size = new Size(414, 618);
            this.pvDocumentShipment.TabIndex = 156;
            this.pvDocumentShipment.MouseDoubleClick += new MouseEventHandler(this.pvDocumentInvoice_MouseDoubleClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            columnDefinition1.SizeType = SizeType.Percent;
            columnDefinition1.Width = 60D;
            columnDefinition2.SizeType = SizeType.Percent;
            columnDefinition2.Width = 40D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(1044, 622);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcDIZAYN_SubcontractingOutput;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(626, 622);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pvDocumentShipment;
            this.layoutControlItem2.Location = new Point(626, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem2.Size = new Size(418, 622);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.xtraTabControl1.AppearancePage.Header.ForeColor = Color.Maroon;
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Options.UseForeColor = true;
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = HorzAlignment.Center;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.VAlignment = VertAlignment.Center;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.WordWrap = WordWrap.NoWrap;
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.HeaderAutoFill = DefaultBoolean.True;
            this.xtraTabControl1.Location = new Point(0, 112);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpShipment;
            this.xtraTabControl1.Size = new Size(1050, 653);
            this.xtraTabControl1.TabIndex = 17;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.xtpShipment,
            this.xtraTabPage1});
            // 
            // xtpShipment
            // 
            this.xtpShipment.Controls.Add(this.layoutControl1);
            this.xtpShipment.Name = "xtpShipment";
            this.xtpShipment.Size = new Size(1044, 622);
            this.xtpShipment.Text = "Fasona Çıkış İrsaliyeleri";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcDIZAYN_SubcontractingInput);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(1044, 622);
            this.xtraTabPage1.Text = "Fasondan Geliş İrsaliyeleri";
            // 
            // gcDIZAYN_SubcontractingInput
            // 
            this.gcDIZAYN_SubcontractingInput.Dock = DockStyle.Fill;
            this.gcDIZAYN_SubcontractingInput.Location = new Point(0, 0);
            this.gcDIZAYN_SubcontractingInput.MainView = this.gvDIZAYN_SubcontractingInput;
            this.gcDIZAYN_SubcontractingInput.Name = "gcDIZAYN_SubcontractingInput";
            this.gcDIZAYN_SubcontractingInput.Size = new Size(1044, 622);
            this.gcDIZAYN_SubcontractingInput.TabIndex = 17;
            this.gcDIZAYN_SubcontractingInput.ViewCollection.AddRange(new BaseView[] {
            this.gvDIZAYN_SubcontractingInput});
            // 
            // gvDIZAYN_SubcontractingInput
            // 
            this.gvDIZAYN_SubcontractingInput.GridControl = this.gcDIZAYN_SubcontractingInput;
            this.gvDIZAYN_SubcontractingInput.Name = "gvDIZAYN_SubcontractingInput";
            this.gvDIZAYN_SubcontractingInput.RowStyle += new RowStyleEventHandler(this.gvDIZAYN_SubcontractingInput_RowStyle);
            this.gvDIZAYN_SubcontractingInput.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gvDIZAYN_SubcontractingInput_PopupMenuShowing);
            // 
            // DIZAYN_SubcontractingOutputInput
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1050, 765);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "DIZAYN_SubcontractingOutputInput";
            this.Text = "DIZAYN_SubcontractingOutputInput";
            ((ISupportInitialize)(this.gvDIZAYN_SubcontractingOutput)).EndInit();
            ((ISupportInitialize)(this.gcDIZAYN_SubcontractingOutput)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)(this.glueStock1.Properties)).EndInit();
            ((ISupportInitialize)(this.gridView2)).EndInit();
            ((ISupportInitialize)(this.glueStock2.Properties)).EndInit();
            ((ISupportInitialize)(this.gridView3)).EndInit();
            ((ISupportInitialize)(this.deDate2.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.deDate2.Properties)).EndInit();
            ((ISupportInitialize)(this.deDate1.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.deDate1.Properties)).EndInit();
            ((ISupportInitialize)(this.glueCurrent1.Properties)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.glueCurrent2.Properties)).EndInit();
            ((ISupportInitialize)(this.gridView5)).EndInit();
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtpShipment.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((ISupportInitialize)(this.gcDIZAYN_SubcontractingInput)).EndInit();
            ((ISupportInitialize)(this.gvDIZAYN_SubcontractingInput)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Controls created in InitializeComponent. Each lookup editor has its own popup GridView:
        /// gridView1, gridView5, gridView2 and gridView3.
        /// </summary>
        private GridView gvDIZAYN_SubcontractingOutput;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_SubcontractingOutput;
        private SimpleButton btnFilter;
        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private DateEdit deDate2;
        private LabelControl labelControl2;
        private DateEdit deDate1;
        private GridLookUpEdit glueCurrent1;
        private GridView gridView1;
        private GridLookUpEdit glueCurrent2;
        private GridView gridView5;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LayoutControl layoutControl1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtpShipment;
        private LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraPdfViewer.PdfViewer pvDocumentShipment;
        private GridLookUpEdit glueStock1;
        private GridView gridView2;
        private GridLookUpEdit glueStock2;
        private GridView gridView3;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_SubcontractingInput;
        private GridView gvDIZAYN_SubcontractingInput;
    }
}
