/*
 * Shows a modal grid of sales order rows handed in by the caller, lets the user type a closing
 * reason for each row, and writes those reasons back to the ERP tables when the save button is
 * pressed. The constructor binds the DataTable, makes only the reason column editable, and picks
 * display formats and footer sums from each column's type and name. The save handler runs only
 * when every row has a reason, then sends one UPDATE per row. It sets the static isclosed flag
 * before closing, so the caller can read that flag after the dialog returns to learn whether
 * anything was written.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesOrders
{
    public class GALDATRA_SalesOrdersCloseOrders : CustomXtraForm
    {
        /// <summary>
        /// Static, so one value is shared by every instance. Each constructor resets it to false,
        /// and it becomes true only after the save loop has finished, which lets the opener check
        /// it after ShowDialog returns.
        /// </summary>
        public static bool isclosed;
        private DevExpress.XtraGrid.GridControl gcSalesOrdersCloseOrders;
        private GridView gvSalesOrdersCloseOrders;
        private SimpleButton btnSave;
        /// <summary>
        /// F1 with no Shift, Ctrl or Alt opens the Help dialog for this form's Name modally. The
        /// key is then still passed to the base handler, so normal dialog key handling is kept.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((Control.ModifierKeys & (Keys.Shift | Keys.Control | Keys.Alt)) == Keys.None)
            {
                if (keyData == (Keys.F1))
                {
                    Help hlp = new Help(Name);
                    hlp.ShowDialog();
                }
            }
            return base.ProcessDialogKey(keyData);
        }
        private DBTasks dbt = new DBTasks();
        private UsefulFunctions uf = new UsefulFunctions();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Text editor for the closing reason column. The constructor caps it at 100 characters and
        /// attaches it only when the table has rows.
        /// </summary>
        RepositoryItemTextEdit riteCloseCause = new RepositoryItemTextEdit();
        private IContainer components = null;

        /// <summary>
        /// The passed table is bound directly, so edits made in the grid land in it. It must
        /// contain a "Siparişin Kapatılma Sebebi" column, because that column is looked up by name
        /// and moved to the front unconditionally.
        /// </summary>
        public GALDATRA_SalesOrdersCloseOrders(DataTable dt)
        {
            InitializeComponent();
            this.dt = dt;
            isclosed = false;
            this.riteCloseCause.MaxLength = 100;

            // Clearing the source and the column list before binding makes the grid build its
            // columns afresh from this table's schema.
            this.gcSalesOrdersCloseOrders.DataSource = null;
            this.gvSalesOrdersCloseOrders.Columns.Clear();

            this.gcSalesOrdersCloseOrders.DataSource = dt;

            this.uf.PrepareGrid(Login.CurrentUser, this.gcSalesOrdersCloseOrders);

            this.gvSalesOrdersCloseOrders.OptionsView.ShowFooter = true;

            this.gvSalesOrdersCloseOrders.OptionsBehavior.Editable = true;
            this.gvSalesOrdersCloseOrders.Columns["Siparişin Kapatılma Sebebi"].VisibleIndex = 0;
            // Every column except the closing reason is locked, so although the view is editable,
            // the reason is the only value the user can change.
            foreach (GridColumn col in this.gvSalesOrdersCloseOrders.Columns)
            {
                if (new string[] { "Siparişin Kapatılma Sebebi" }.Contains(col.FieldName) == false)
                {
                    col.OptionsColumn.AllowEdit = false;
                }
            }

            if (this.gvSalesOrdersCloseOrders.DataRowCount > 0)
            {
                this.gvSalesOrdersCloseOrders.Columns["Siparişin Kapatılma Sebebi"].ColumnEdit = riteCloseCause;

                // Only Double columns are formatted, and the name tests run in order, so a name
                // containing both "Miktar" and "Tutar" takes the "Miktar" branch. Double columns
                // whose names match none of the tested words keep their default format.
                for (int i = 0; i < this.gvSalesOrdersCloseOrders.Columns.Count; i++)
                {
                    if (this.gvSalesOrdersCloseOrders.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (this.gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("Miktar"))
                        {
                            this.uf.NumericColumn(this.gvSalesOrdersCloseOrders, this.gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2}");
                            this.uf.NumericColumnSummary(this.gvSalesOrdersCloseOrders, this.gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2}", SummaryItemType.Sum);
                        }
                        else if (this.gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("Fiyat"))
                        {
                            // Prices show four decimals and get no footer sum. For example, a
                            // value of 12.5 in a price column whose name contains "TL" shows as
                            // 12.5000 ₺, with separators following the current culture and a
                            // U+200E left-to-right mark appended after the symbol.
                            if (this.gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("TL"))
                            {
                                this.uf.NumericColumn(this.gvSalesOrdersCloseOrders, this.gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n4} ₺\u200E");
                            }
                            else if (this.gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("EURO"))
                            {
                                this.uf.NumericColumn(this.gvSalesOrdersCloseOrders, this.gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n4} €\u200E");
                            }
                            else
                            {
                                this.uf.NumericColumn(this.gvSalesOrdersCloseOrders, this.gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n4}");
                            }
                        }
                        else if (this.gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("Kur"))
                        {
                            this.uf.NumericColumn(this.gvSalesOrdersCloseOrders, this.gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2}");
                        }
                        else if (this.gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("Tutar"))
                        {
                            // Amounts get two decimals plus a summed footer in the same format. If
                            // a column whose name contains "Tutar" and "TL" holds 100 and 250.75,
                            // its footer shows 350.75 ₺.
                            if (this.gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("TL"))
                            {
                                this.uf.NumericColumn(this.gvSalesOrdersCloseOrders, this.gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2} ₺\u200E");
                                this.uf.NumericColumnSummary(this.gvSalesOrdersCloseOrders, this.gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2} ₺\u200E", SummaryItemType.Sum);
                            }
                            else if (this.gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("EURO"))
                            {
                                this.uf.NumericColumn(this.gvSalesOrdersCloseOrders, this.gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2} €\u200E");
                                this.uf.NumericColumnSummary(this.gvSalesOrdersCloseOrders, this.gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2} €\u200E", SummaryItemType.Sum);
                            }
                            else
                            {
                                this.uf.NumericColumn(this.gvSalesOrdersCloseOrders, this.gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2}");
                                this.uf.NumericColumnSummary(this.gvSalesOrdersCloseOrders, this.gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2}", SummaryItemType.Sum);
                            }
                        }
                        else if (this.gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("%"))
                        {
                            this.uf.NumericColumn(this.gvSalesOrdersCloseOrders, this.gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2}%");
                        }
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With no rows the click does nothing and the form stays open.
            if (gvSalesOrdersCloseOrders.DataRowCount == 0)
            {
                return;
            }
            else
            {
                // If any row's reason is null, empty or only whitespace, the error box is shown
                // and nothing is written. The user must fill in every row, not just some of them.
                if (this.uf.GetDataTable(gvSalesOrdersCloseOrders).AsEnumerable().Where(x => string.IsNullOrWhiteSpace(x.Field<string>("Siparişin Kapatılma Sebebi"))).Any())
                {
                    XtraMessageBox.Show("Kapatmak İstediğiniz Siparişler İçin Kapatma Sebebi Girin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    DialogResult result = XtraMessageBox.Show("Siparişleri Kapatmak İstediğinize Emin misiniz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // The rows are copied into a new local table that shadows the field. Only
                        // the reason, article number and order type columns are read from it.
                        DataTable dt = this.uf.GetDataTable(this.gvSalesOrdersCloseOrders).AsEnumerable().CopyToDataTable();

                        foreach (DataRow r in dt.Rows)
                        {
                            // Values are trimmed and single quotes are doubled so they can sit
                            // inside the quoted SQL literals; for example, a reason of can't ship
                            // becomes can''t ship.
                            string closeCause = r["Siparişin Kapatılma Sebebi"].ToString().Trim().Replace("'", "''");
                            string articleNo = r["Artikel No"].ToString().Trim().Replace("'", "''");
                            // The order type picks the table: "Kesin Sipariş" rows update STOK40T
                            // and its ACIKKAPALI column, while "Öngörü Sipariş" rows update
                            // OTOSP1L and its ACIKKAPALI2 column. Rows of any other type are
                            // skipped without notice. Both WHERE clauses trim ARTNO so padded
                            // stored values match the trimmed article number, and every record
                            // with that article number is updated.
                            if (r["Sipariş Türü"].ToString() == "Kesin Sipariş")
                            {
                                dbt.Run_RunSQLQueryERP("UPDATE STOK40T SET REFTEXT01 = '" + closeCause + "',ACIKKAPALI = 'K' WHERE LTRIM(RTRIM(ARTNO)) = '" + articleNo + "'", true);
                            }
                            else if (r["Sipariş Türü"].ToString() == "Öngörü Sipariş")
                            {
                                dbt.Run_RunSQLQueryERP("UPDATE OTOSP1L SET REFTEXT01 = '" + closeCause + "',ACIKKAPALI2 = 'K' WHERE LTRIM(RTRIM(ARTNO)) = '" + articleNo + "'", true);
                            }
                        }

                        // Reached only after the loop completes. isclosed is set before Close so
                        // it is already true when the opener regains control.
                        XtraMessageBox.Show("İşlem Tamanlandı.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        isclosed = true; this.Close();
                    }
                }
            }
        }

        private void gvSalesOrdersCloseOrders_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative handles, which do not belong to data rows, are left unstyled.
            if (e.RowHandle > -1)
            {
                // The reason column is always light yellow, whatever the row's status, which marks
                // it as the editable one.
                if (e.Column.FieldName == "Siparişin Kapatılma Sebebi")
                {
                    e.Appearance.BackColor = Color.LightYellow;
                }
                else
                {
                    // Other cells are colored by the row's "Durum" value, so the table needs that
                    // column. Values other than the three listed keep the default look.
                    if (View.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Geç Kalınmış")
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }
                    else if (View.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Bugün")
                    {
                        e.Appearance.BackColor = Color.Yellow;
                    }
                    else if (View.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Kapalı")
                    {
                        e.Appearance.BackColor = Color.Gray;
                    }
                }
            }
        }

        private void SalesOrdersCloseOrders_Load(object sender, EventArgs e)
        {
            // Turning off the default look and feel lets the form use the current user's sub-skin,
            // falling back to "DevExpress Style" when that setting is blank.
            LookAndFeel.UseDefaultLookAndFeel = false;
            if (!String.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                LookAndFeel.SetSkinStyle("DevExpress Style");
        }

        /// <summary>
        /// When disposing is true, this disposes the designer component container, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcSalesOrdersCloseOrders = new DevExpress.XtraGrid.GridControl();
            this.gvSalesOrdersCloseOrders = new GridView();
            this.btnSave = new SimpleButton();
            ((ISupportInitialize)(this.gcSalesOrdersCloseOrders)).BeginInit();
            ((ISupportInitialize)(this.gvSalesOrdersCloseOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // gcSalesOrdersCloseOrders
            // 
            this.gcSalesOrdersCloseOrders.Dock = DockStyle.Fill;
            this.gcSalesOrdersCloseOrders.Location = new Point(0, 0);
            this.gcSalesOrdersCloseOrders.MainView = this.gvSalesOrdersCloseOrders;
            this.gcSalesOrdersCloseOrders.Name = "gcSalesOrdersCloseOrders";
            this.gcSalesOrdersCloseOrders.Size = new Size(1372, 669);
            this.gcSalesOrdersCloseOrders.TabIndex = 9;
            this.gcSalesOrdersCloseOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalesOrdersCloseOrders});
            // 
            // gvSalesOrdersCloseOrders
            // 
            this.gvSalesOrdersCloseOrders.GridControl = this.gcSalesOrdersCloseOrders;
            this.gvSalesOrdersCloseOrders.Name = "gvSalesOrdersCloseOrders";
            this.gvSalesOrdersCloseOrders.OptionsPrint.UsePrintStyles = false;
            this.gvSalesOrdersCloseOrders.RowCellStyle += new RowCellStyleEventHandler(this.gvSalesOrdersCloseOrders_RowCellStyle);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = Color.Black;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.btnSave.Dock = DockStyle.Bottom;
            this.btnSave.Location = new Point(0, 669);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(1372, 77);
            this.btnSave.TabIndex = 152;
            this.btnSave.Text = "Siparişleri Kapat";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // SalesOrdersCloseOrders
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1372, 746);
            this.Controls.Add(this.gcSalesOrdersCloseOrders);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalesOrdersCloseOrders";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sipariş Kapatma";
            this.Load += new EventHandler(this.SalesOrdersCloseOrders_Load);
            ((ISupportInitialize)(this.gcSalesOrdersCloseOrders)).EndInit();
            ((ISupportInitialize)(this.gvSalesOrdersCloseOrders)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
