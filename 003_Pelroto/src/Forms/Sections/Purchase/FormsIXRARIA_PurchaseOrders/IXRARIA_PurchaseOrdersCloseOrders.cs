using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Purchase.FormsIXRARIA_PurchaseOrders
{
    public partial class IXRARIA_PurchaseOrdersCloseOrders : CustomXtraForm
    {
        private DBTasks dbt = new DBTasks();

        public static bool isclosed;

        private UsefulFunctions uf = new UsefulFunctions();

        private DataTable dt = new DataTable();

        public IXRARIA_PurchaseOrdersCloseOrders(DataTable dt)
        {
            InitializeComponent();
            this.dt = dt;

            isclosed = false;

            dt.Columns.Remove("Seçim");

            riteCloseCause.MaxLength = 100;
            dt.Columns.Add("Sipariş Kapatma Sebebi");

            gcIXRARIA_PurchaseOrdersCloseOrders.DataSource = null;
            gvIXRARIA_PurchaseOrdersCloseOrders.Columns.Clear();
            gcIXRARIA_PurchaseOrdersCloseOrders.DataSource = dt;
            uf.PrepareGrid(Login.CurrentUser, gcIXRARIA_PurchaseOrdersCloseOrders);

            gvIXRARIA_PurchaseOrdersCloseOrders.OptionsView.ShowFooter = true;

            gvIXRARIA_PurchaseOrdersCloseOrders.OptionsBehavior.Editable = true;

            gvIXRARIA_PurchaseOrdersCloseOrders.Columns["Sipariş Kapatma Sebebi"].VisibleIndex = 0;

            foreach (DevExpress.XtraGrid.Columns.GridColumn dc in gvIXRARIA_PurchaseOrdersCloseOrders.Columns)
                if (!new[] { "Sipariş Kapatma Sebebi" }.Contains(dc.FieldName))
                    dc.OptionsColumn.AllowEdit = false;

            if (gvIXRARIA_PurchaseOrdersCloseOrders.DataRowCount > 0)
            {
                for (int i = 0; i < gvIXRARIA_PurchaseOrdersCloseOrders.Columns.Count; i++)
                {
                    if (gvIXRARIA_PurchaseOrdersCloseOrders.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvIXRARIA_PurchaseOrdersCloseOrders.Columns[i].FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvIXRARIA_PurchaseOrdersCloseOrders, gvIXRARIA_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvIXRARIA_PurchaseOrdersCloseOrders, gvIXRARIA_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (gvIXRARIA_PurchaseOrdersCloseOrders.Columns[i].FieldName.Contains("Fiyat"))
                        {
                            uf.NumericColumn(gvIXRARIA_PurchaseOrdersCloseOrders, gvIXRARIA_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n4}");
                        }
                        else if (gvIXRARIA_PurchaseOrdersCloseOrders.Columns[i].FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvIXRARIA_PurchaseOrdersCloseOrders, gvIXRARIA_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n2}");
                        }
                        else if (gvIXRARIA_PurchaseOrdersCloseOrders.Columns[i].FieldName.Contains("Tutar"))
                        {
                            uf.NumericColumn(gvIXRARIA_PurchaseOrdersCloseOrders, gvIXRARIA_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvIXRARIA_PurchaseOrdersCloseOrders, gvIXRARIA_PurchaseOrdersCloseOrders.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }
            }

        }
		
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (ModifierKeys == Keys.None && keyData == Keys.F1)
			{
				Help help = new Help(Name);
				help.ShowDialog();
				return base.ProcessDialogKey(keyData);
			}
			else
				return base.ProcessDialogKey(keyData);
		}

		private void gvIXRARIA_PurchaseOrdersCloseOrders_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "Sipariş Kapatma Sebebi")
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                }
                else
                {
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
            if (gvIXRARIA_PurchaseOrdersCloseOrders.DataRowCount == 0)
                return;
            DialogResult diares = XtraMessageBox.Show("Siparişleri Kapatmak İstediğinize Emin misiniz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (diares == DialogResult.Yes)
            {
                DataTable data = uf.GetDataTable(gvIXRARIA_PurchaseOrdersCloseOrders).AsEnumerable().CopyToDataTable();

                foreach (DataRow row in data.Rows)
                {
                    dbt.Run_RunSQLQueryERP("UPDATE STOK46T SET REFTEXT01 = '" + row["Sipariş Kapatma Sebebi"].ToString().Trim().Replace("'", "''") + "',ACIKKAPALI = 'K',REFTARIH1 = '" + DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/") + "' WHERE LTRIM(RTRIM(ARTNO)) = '" + row["Artikel No"].ToString().Trim().Replace("'", "''") + "'", true);
                }

                XtraMessageBox.Show("İşlem Tamanlandı.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                isclosed = true;

                Close();
            }
        }
    }
}
