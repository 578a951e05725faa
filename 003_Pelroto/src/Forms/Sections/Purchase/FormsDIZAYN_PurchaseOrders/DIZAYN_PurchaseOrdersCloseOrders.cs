/*
 * Lets the user close a batch of purchase order rows with a typed reason. The constructor takes
 * the caller's DataTable, reshapes it with a reason column, binds it to the grid and formats its
 * numeric columns by field name. The Durum column drives row colouring. The save button writes one
 * ERP update per grid row and then sets the static isclosed flag before closing, so the caller can
 * check that flag after the form is gone.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseOrders
{
    public partial class DIZAYN_PurchaseOrdersCloseOrders : CustomXtraForm
    {
        private DBTasks dbt = new DBTasks();

        /// <summary>
        /// Static, so it is shared by every instance; the constructor resets it to false and only a
        /// confirmed save sets it to true.
        /// </summary>
        public static bool isclosed;

        private UsefulFunctions uf = new UsefulFunctions();

        private DataTable dt = new DataTable();

        public DIZAYN_PurchaseOrdersCloseOrders(DataTable dt)
        {
            InitializeComponent();
            // The table is the caller's own object, so removing and adding columns below changes
            // it for the caller too.
            this.dt = dt;

            isclosed = false;

            // The incoming table must have a Seçim column, since DataColumnCollection.Remove
            // throws if the name is absent.
            dt.Columns.Remove("Seçim");

            riteCloseCause.MaxLength = 100;
            dt.Columns.Add("Sipariş Kapatma Sebebi");

            // Clearing the data source and the columns before rebinding makes the grid build its
            // columns from this table's schema, including the new reason column.
            gcDIZAYN_PurchaseOrdersCloseOrders.DataSource = null;
            gvDIZAYN_PurchaseOrdersCloseOrders.Columns.Clear();
            gcDIZAYN_PurchaseOrdersCloseOrders.DataSource = dt;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseOrdersCloseOrders);

            gvDIZAYN_PurchaseOrdersCloseOrders.OptionsView.ShowFooter = true;

            gvDIZAYN_PurchaseOrdersCloseOrders.OptionsBehavior.Editable = true;

            // Puts the reason column first, and it is the only column left editable by the loop
            // below.
            gvDIZAYN_PurchaseOrdersCloseOrders.Columns["Sipariş Kapatma Sebebi"].VisibleIndex = 0;

            foreach (DevExpress.XtraGrid.Columns.GridColumn dc in gvDIZAYN_PurchaseOrdersCloseOrders.Columns)
                if (!new[] { "Sipariş Kapatma Sebebi" }.Contains(dc.FieldName))
                    dc.OptionsColumn.AllowEdit = false;

            if (gvDIZAYN_PurchaseOrdersCloseOrders.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_PurchaseOrdersCloseOrders.Columns.Count; i++)
                {
                    // Only double columns are formatted, and the first matching name fragment
                    // wins. A field containing both Miktar and Tutar gets the Miktar branch, while
                    // Birim Fiyat shows four decimals and no footer sum.
                    if (gvDIZAYN_PurchaseOrdersCloseOrders.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvDIZAYN_PurchaseOrdersCloseOrders.Columns[i].FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseOrdersCloseOrders, gvDIZAYN_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseOrdersCloseOrders, gvDIZAYN_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (gvDIZAYN_PurchaseOrdersCloseOrders.Columns[i].FieldName.Contains("Fiyat"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseOrdersCloseOrders, gvDIZAYN_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n4}");
                        }
                        else if (gvDIZAYN_PurchaseOrdersCloseOrders.Columns[i].FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseOrdersCloseOrders, gvDIZAYN_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n2}");
                        }
                        else if (gvDIZAYN_PurchaseOrdersCloseOrders.Columns[i].FieldName.Contains("Tutar"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseOrdersCloseOrders, gvDIZAYN_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseOrdersCloseOrders, gvDIZAYN_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }
            }

        }
		
		protected override bool ProcessDialogKey(Keys keyData)
		{
			// F1 with no modifier opens help for this form's Name modally, and the key still goes
			// on to the base handling afterwards.
			if (ModifierKeys == Keys.None && keyData == Keys.F1)
			{
				Help help = new Help(Name);
				help.ShowDialog();
				return base.ProcessDialogKey(keyData);
			}
			else
				return base.ProcessDialogKey(keyData);
		}

		private void gvDIZAYN_PurchaseOrdersCloseOrders_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Negative handles are not data rows, so they keep the default look.
            if (e.RowHandle > -1)
            {
                // The reason cell is always light yellow so the editable column stands out
                // whatever the row status is.
                if (e.Column.FieldName == "Sipariş Kapatma Sebebi")
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                }
                else
                {
                    // Other cells take their colour from the Durum text; any value other than the
                    // three listed leaves the default appearance.
                    if (view.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Geç Kalınmış")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else if (view.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Bugün")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (view.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Kapalı")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Gray;
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With no data rows, nothing is prompted or written.
            if (gvDIZAYN_PurchaseOrdersCloseOrders.DataRowCount == 0)
                return;
            DialogResult diares = XtraMessageBox.Show("Siparişleri Kapatmak İstediğinize Emin misiniz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (diares == DialogResult.Yes)
            {
                DataTable data = uf.GetDataTable(gvDIZAYN_PurchaseOrdersCloseOrders).AsEnumerable().CopyToDataTable();

                foreach (DataRow row in data.Rows)
                {
                    // Each update closes every STOK46T row whose trimmed ARTNO equals the row's
                    // article number. If the grid holds the same article twice, the later row's
                    // reason overwrites the earlier one. Quotes are doubled so they stay inside
                    // the SQL literals, and the date is written as year/month/day with slashes.
                    dbt.Run_RunSQLQueryERP("UPDATE STOK46T SET REFTEXT01 = '" + row["Sipariş Kapatma Sebebi"].ToString().Trim().Replace("'", "''") + "',ACIKKAPALI = 'K',REFTARIH1 = '" + DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/") + "' WHERE LTRIM(RTRIM(ARTNO)) = '" + row["Artikel No"].ToString().Trim().Replace("'", "''") + "'", true);
                }

                XtraMessageBox.Show("İşlem Tamanlandı.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Set only after every update has run, just before closing.
                isclosed = true;

                Close();
            }
        }
    }
}
