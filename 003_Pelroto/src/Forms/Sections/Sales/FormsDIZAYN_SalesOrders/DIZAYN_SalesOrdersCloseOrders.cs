/*
 * Shows a caller-supplied table of sales orders in an editable grid, collects a close reason per
 * row and, after confirmation, marks each row's orders closed in the ERP database. The constructor
 * binds the table, locks every column except "Siparişin Kapatılma Sebebi", and formats Double
 * columns by keywords in their field names. The save button validates the reasons, then issues one
 * UPDATE per row, choosing the target table by "Sipariş Türü". RowCellStyle colours cells from the
 * "Durum" value, and Load applies the current user's skin. The static isclosed flag is reset on
 * construction and set true only after a confirmed save, just before the form closes.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesOrders
{
    public partial class DIZAYN_SalesOrdersCloseOrders : CustomXtraForm
    {
        /// <summary>
        /// Static, so it is shared by every instance of this form; the constructor clears it and
        /// only a completed save sets it.
        /// </summary>
        public static bool isclosed;

        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Replaced by the table passed to the constructor; this initial empty table is never
        /// bound.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Editor for the close-reason column, limited to 100 characters in the constructor; it is
        /// attached only when the grid has rows.
        /// </summary>
        RepositoryItemTextEdit riteCloseCause = new RepositoryItemTextEdit();

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F1 with no modifier keys opens help keyed by the form's Name; the key still goes on
            // to the base handler afterwards.
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        public DIZAYN_SalesOrdersCloseOrders(DataTable dt)
        {
            InitializeComponent();
            this.dt = dt;
            isclosed = false;

            riteCloseCause.MaxLength = 100;

            // Clearing the data source and columns before rebinding makes the grid build its
            // columns fresh from the new table's schema.
            gcSalesOrdersCloseOrders.DataSource = null;
            gvSalesOrdersCloseOrders.Columns.Clear();
            gcSalesOrdersCloseOrders.DataSource = dt;

            uf.PrepareGrid(Login.CurrentUser, gcSalesOrdersCloseOrders);

            gvSalesOrdersCloseOrders.OptionsView.ShowFooter = true;
            gvSalesOrdersCloseOrders.OptionsBehavior.Editable = true;

            gvSalesOrdersCloseOrders.Columns["Siparişin Kapatılma Sebebi"].VisibleIndex = 0;

            // Every column except the close reason is read-only, so the reason is the only value a
            // user can change.
            foreach (GridColumn col in gvSalesOrdersCloseOrders.Columns)
                if (new[] { "Siparişin Kapatılma Sebebi" }.Contains(col.FieldName) == false)
                    col.OptionsColumn.AllowEdit = false;

            // Editor and number formats are applied only when there are data rows, so an empty
            // table keeps the default column settings.
            if (gvSalesOrdersCloseOrders.DataRowCount > 0)
            {
                gvSalesOrdersCloseOrders.Columns["Siparişin Kapatılma Sebebi"].ColumnEdit = riteCloseCause;

                for (int i = 0; i < gvSalesOrdersCloseOrders.Columns.Count; i++)
                {
                    // Only Double columns are formatted, and the keyword checks run in order, so
                    // the first match wins: a field named "Miktar Tutar TL" gets the two-decimal
                    // quantity format, not the lira amount format.
                    if (gvSalesOrdersCloseOrders.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvSalesOrdersCloseOrders, gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvSalesOrdersCloseOrders, gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("Fiyat"))
                        {
                            // Price columns show four decimals with no footer summary. For
                            // example, a field containing "Fiyat" and "EURO" shows 1234.5 as
                            // 1,234.5000 € (separators follow the current culture), followed by a
                            // left-to-right mark.
                            if (gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("TL"))
                            {
                                uf.NumericColumn(gvSalesOrdersCloseOrders, gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n4} ₺\u200E");
                            }
                            else if (gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("EURO"))
                            {
                                uf.NumericColumn(gvSalesOrdersCloseOrders, gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n4} €\u200E");
                            }
                            else
                            {
                                uf.NumericColumn(gvSalesOrdersCloseOrders, gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n4}");
                            }
                        }
                        else if (gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvSalesOrdersCloseOrders, gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2}");
                        }
                        else if (gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("Tutar"))
                        {
                            // Amount columns get two decimals plus a footer Sum, using the same
                            // currency suffix as the cell format.
                            if (gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("TL"))
                            {
                                uf.NumericColumn(gvSalesOrdersCloseOrders, gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2} ₺\u200E");
                                uf.NumericColumnSummary(gvSalesOrdersCloseOrders, gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2} ₺\u200E", DevExpress.Data.SummaryItemType.Sum);
                            }
                            else if (gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("EURO"))
                            {
                                uf.NumericColumn(gvSalesOrdersCloseOrders, gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2} €\u200E");
                                uf.NumericColumnSummary(gvSalesOrdersCloseOrders, gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2} €\u200E", DevExpress.Data.SummaryItemType.Sum);
                            }
                            else
                            {
                                uf.NumericColumn(gvSalesOrdersCloseOrders, gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvSalesOrdersCloseOrders, gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                        else if (gvSalesOrdersCloseOrders.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvSalesOrdersCloseOrders, gvSalesOrdersCloseOrders.Columns[i].FieldName, "{0:n2}%");
                        }
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // This guard also protects CopyToDataTable below, which throws on an empty sequence.
            if (gvSalesOrdersCloseOrders.DataRowCount == 0)
                return;

            // One row with a null, empty or whitespace-only reason blocks the whole save, so no
            // row is updated.
            if (uf.GetDataTable(gvSalesOrdersCloseOrders).AsEnumerable().Where(x => string.IsNullOrWhiteSpace(x.Field<string>("Siparişin Kapatılma Sebebi"))).Any())
            {
                XtraMessageBox.Show("Kapatmak İstediğiniz Siparişler İçin Kapatma Sebebi Girin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult result = XtraMessageBox.Show("Siparişleri Kapatmak İstediğinize Emin misiniz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                DataTable dt = uf.GetDataTable(gvSalesOrdersCloseOrders).AsEnumerable().CopyToDataTable();

                foreach (DataRow dr in dt.Rows)
                {
                    // Rows whose order type is neither of the two handled values are skipped
                    // without any message.
                    if (dr["Sipariş Türü"].ToString() == "Kesin Sipariş")
                    {
                        // The reason is trimmed and its single quotes are doubled to fit inside
                        // the SQL literal. The WHERE clause matches on the trimmed article number
                        // alone, so every STOK40T row with that ARTNO gets this reason and
                        // ACIKKAPALI = 'K'.
                        dbt.Run_RunSQLQueryERP("UPDATE STOK40T SET REFTEXT01 = '" + dr["Siparişin Kapatılma Sebebi"].ToString().Trim().Replace("'", "''") + "',ACIKKAPALI = 'K' WHERE LTRIM(RTRIM(ARTNO)) = '" + dr["Artikel No"].ToString().Trim().Replace("'", "''") + "'", true);
                    }
                    else if (dr["Sipariş Türü"].ToString() == "Öngörü Sipariş")
                    {
                        // Forecast orders are closed through a different table and flag column,
                        // ACIKKAPALI2.
                        dbt.Run_RunSQLQueryERP("UPDATE OTOSP1L SET REFTEXT01 = '" + dr["Siparişin Kapatılma Sebebi"].ToString().Trim().Replace("'", "''") + "',ACIKKAPALI2 = 'K' WHERE LTRIM(RTRIM(ARTNO)) = '" + dr["Artikel No"].ToString().Trim().Replace("'", "''") + "'", true);
                    }
                }

                XtraMessageBox.Show("İşlem Tamanlandı.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reached only after every row's update call has returned.
                isclosed = true;
                Close();
            }
        }
        private void gvSalesOrdersCloseOrders_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative row handles are skipped, so only data rows are styled.
            if (e.RowHandle > -1)
            {
                // The close-reason cell stays light yellow whatever the status, which marks it as
                // the column to fill in.
                if (e.Column.FieldName == "Siparişin Kapatılma Sebebi")
                {
                    e.Appearance.BackColor = Color.LightYellow;
                }
                else
                {
                    // Other cells are coloured by status: overdue is red with white text, today is
                    // yellow and closed is gray. Any other status keeps the default look.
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
            // The form's own look and feel must stop following the default before SetSkinStyle
            // takes effect. When the user has no sub-style set, it falls back to "DevExpress
            // Style".
            LookAndFeel.UseDefaultLookAndFeel = false;

            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                LookAndFeel.SetSkinStyle("DevExpress Style");
        }

    }
}
