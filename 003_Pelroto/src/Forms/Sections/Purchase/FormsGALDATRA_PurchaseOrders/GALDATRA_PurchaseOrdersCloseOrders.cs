/*
 * Shows purchase-order rows handed in by the caller in a grid where only a new close-reason column
 * can be typed into, and on confirmation marks each row's STOK46T records as closed. The
 * constructor reshapes the passed DataTable, binds it and sets up editing and number formats.
 * RowCellStyle colours cells by the "Durum" value, and the button handler runs one UPDATE per grid
 * row. It then sets the static isclosed flag, which the caller can read once the dialog has ended.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using DevExpress.Data;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseOrders
{
    public partial class GALDATRA_PurchaseOrdersCloseOrders : Pelroto.Classes.CustomXtraForm
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F1 opens the Help dialog for this form's Name only when no modifier key is held; the
            // key is always passed on to the base handler afterwards.
            if ((ModifierKeys == Keys.None) && keyData == Keys.F1) new Help(Name).ShowDialog(); return base.ProcessDialogKey(keyData);
        }
        #region Variables

        Classes.DBTasks dbt = new Classes.DBTasks();
        Classes.UsefulFunctions uf = new Classes.UsefulFunctions();

        DataTable dt = new DataTable();
        /// <summary>
        /// Static, so all instances share it: reset to false by every constructor and set to true
        /// only after the update loop has finished.
        /// </summary>
        public static bool isclosed;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteCloseCause = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

        #endregion

        #region Functions

        public GALDATRA_PurchaseOrdersCloseOrders(DataTable dt)
        {
            InitializeComponent();
            this.dt = dt;
            isclosed = false;

            // The caller's DataTable is changed in place, because this.dt refers to the same
            // object: "Seçim" is removed and the reason column is added, so the caller sees both
            // changes.
            dt.Columns.Remove("Seçim");
            riteCloseCause.MaxLength = 100;
            dt.Columns.Add("Sipariş Kapatma Sebebi");

            // Clearing the source and the columns before rebinding makes the grid build its
            // columns from the reshaped table, so "Sipariş Kapatma Sebebi" exists when it is
            // indexed below.
            gcGALDATRA_PurchaseOrdersCloseOrders.DataSource = null;
            gvGALDATRA_PurchaseOrdersCloseOrders.Columns.Clear();
            gcGALDATRA_PurchaseOrdersCloseOrders.DataSource = dt;
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseOrdersCloseOrders);

            gvGALDATRA_PurchaseOrdersCloseOrders.OptionsView.ShowFooter = true;

            gvGALDATRA_PurchaseOrdersCloseOrders.OptionsBehavior.Editable = true;
            gvGALDATRA_PurchaseOrdersCloseOrders.Columns["Sipariş Kapatma Sebebi"].VisibleIndex = 0;
            // Every column except the reason is set read-only, so the reason is the only value a
            // user can edit.
            foreach (GridColumn gc in gvGALDATRA_PurchaseOrdersCloseOrders.Columns) if (!new string[] { "Sipariş Kapatma Sebebi" }.Contains(gc.FieldName)) gc.OptionsColumn.AllowEdit = false;

            if(gvGALDATRA_PurchaseOrdersCloseOrders.DataRowCount > 0)
            {
                // Double columns are formatted by name, checked in this order: Miktar gives n2
                // plus a footer sum, Fiyat gives n4, Kur gives n2, and Tutar gives n2 plus a sum.
                // A column named "Birim Fiyat" gets n4 with no sum. Other columns keep what
                // PrepareGrid gave them.
                for (int i = 0; i < gvGALDATRA_PurchaseOrdersCloseOrders.Columns.Count; i++)
                {
                    if (gvGALDATRA_PurchaseOrdersCloseOrders.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_PurchaseOrdersCloseOrders.Columns[i].FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseOrdersCloseOrders, gvGALDATRA_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseOrdersCloseOrders, gvGALDATRA_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n2}", SummaryItemType.Sum);
                        }
                        else if (gvGALDATRA_PurchaseOrdersCloseOrders.Columns[i].FieldName.Contains("Fiyat"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseOrdersCloseOrders, gvGALDATRA_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n4}");
                        }
                        else if (gvGALDATRA_PurchaseOrdersCloseOrders.Columns[i].FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseOrdersCloseOrders, gvGALDATRA_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n2}");
                        }
                        else if (gvGALDATRA_PurchaseOrdersCloseOrders.Columns[i].FieldName.Contains("Tutar"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseOrdersCloseOrders, gvGALDATRA_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseOrdersCloseOrders, gvGALDATRA_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n2}", SummaryItemType.Sum);
                        }
                    }
                }
            }          
        }

        #endregion        

        #region Events

        private void gvGALDATRA_PurchaseOrdersCloseOrders_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative row handles are not data rows, so they keep the default look.
            if (e.RowHandle > -1)
            {
                // The editable reason cell is always light yellow. Other cells are red with white
                // text for "Geç Kalınmış", yellow for "Bugün" and gray for "Kapalı".
                if (e.Column.FieldName == "Sipariş Kapatma Sebebi")
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                }
                else
                {
                    if (View.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Geç Kalınmış")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else if (View.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Bugün")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (View.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Kapalı")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Gray;
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (gvGALDATRA_PurchaseOrdersCloseOrders.DataRowCount == 0) return;
            DialogResult diares = XtraMessageBox.Show("Siparişleri Kapatmak İstediğinize Emin misiniz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (diares == DialogResult.Yes)
            {
                DataTable dtSelectedData = uf.GetDataTable(gvGALDATRA_PurchaseOrdersCloseOrders).AsEnumerable().CopyToDataTable();
                foreach (DataRow row in dtSelectedData.Rows)
                {
                    // Single quotes are doubled so the values stay inside their SQL literals. The
                    // date is built as yyyy-MM-dd, and its dashes are then replaced with slashes.
                    // Both sides of the ARTNO match are trimmed, so every STOK46T record with that
                    // article number is closed with the same reason.
                    dbt.Run_RunSQLQueryERP("UPDATE STOK46T SET REFTEXT01 = '" + row["Sipariş Kapatma Sebebi"].ToString().Trim().Replace("'", "''") + "',ACIKKAPALI = 'K'" + 
                        ",REFTARIH1 = '" + DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/") + "'" +
                                            " WHERE LTRIM(RTRIM(ARTNO)) = '" + row["Artikel No"].ToString().Trim().Replace("'", "''") + "'",true);
                }
                XtraMessageBox.Show("İşlem Tamanlandı.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Set just before Close, so a caller that checks isclosed after the dialog returns
                // sees true.
                isclosed = true;
                Close();
            }
        }

        #endregion
    }
}
