/*
 * Reads the filter controls, runs one database call that returns several result tables, and
 * rebuilds every grid on the form from them. The click handler turns the stock, model, date and
 * workstation inputs into lower and upper bounds and passes them with the include check boxes to
 * dbt.Planning_DIZAYN_Planning_SalesOrders. Up to eight returned tables are stored in form fields
 * by position. Each grid is then unbound, its columns cleared, rebound and styled. The detail and
 * transaction grids get an equality auto filter on a stock code column, and the two planning grids
 * get date captions for fourteen day columns and fifty weekly columns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System.Data;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraLayout.Converter;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraPivotGrid.Customization;
using DZY = Pelroto.Properties.Resources;
using Microsoft.ApplicationBlocks.Data;
using System.Drawing;

namespace Pelroto.Forms.Sections.Planning
{
    public partial class DIZAYN_Planning : CustomXtraForm
    {
        /// <summary>
        /// Runs the whole query and grid rebuild on the UI thread in one pass. Every later step
        /// looks up columns by fixed names such as "Stok Kodu", "D0" or "H1", so the returned
        /// tables must contain those columns for the lookups to succeed.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Shows a black overlay over the form while the query runs and the grids are rebuilt.
            // The same handle is closed at the very end of the method.
            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions {BackColor = Color.Black});
            // Each start bound defaults to the empty string and each end bound to "ZZZ", so an
            // unfilled control leaves that side of the range open.
            string startMenuCode = "";
            string endMenuCode = "ZZZ";
            string startFintureModelCode = "";
            string endFintureModelCode = "ZZZ";
            string startDate = "";
            string endDate = "";
            // The selection text is split on commas, one entry per workstation. Empty text still
            // yields a single empty entry, so the table below then holds one row with an empty
            // code.
            string[] selectedWorkstationCode = pceClients.Text.Split(',');
            // The selected codes are sent to the query as a one-column DataTable instead of a
            // joined string.
            DataTable workstationCodes = new DataTable();
            workstationCodes.Columns.Add("Tezgah Kodu");
            foreach (string code in selectedWorkstationCode)
            {
                // Strips the square brackets around each code, so "[A],[B]" becomes the rows "A"
                // and "B". Whitespace is not trimmed, so "[A], [B]" leaves " B" with a leading
                // space.
                workstationCodes.Rows.Add(code.Replace("[", "").Replace("]", ""));
            }
            // Each lookup or date control overrides its default only when it has a value. A null
            // EditValue keeps the empty start or the "ZZZ" end.
            if (glueStock1.EditValue != null)
                startMenuCode = Convert.ToString(glueStock1.EditValue).ToString();
            if (glueStock2.EditValue != null)
                endMenuCode = Convert.ToString(glueStock2.EditValue).ToString();
            if (glueCurrent1.EditValue != null)
                startFintureModelCode = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null)
                endFintureModelCode = Convert.ToString(glueCurrent2.EditValue).ToString();
            if (deDate1.EditValue != null)
                startDate = Convert.ToDateTime(deDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (deDate2.EditValue != null)
                endDate = Convert.ToDateTime(deDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            // A control can hold a value that converts to an empty string. These three lines put
            // back the "ZZZ" upper bound in that case, so an empty end bound never reaches the
            // query as "".
            endMenuCode = endMenuCode == ""?  "ZZZ" : endMenuCode;
            endFintureModelCode = endFintureModelCode == ""?  "ZZZ" : endFintureModelCode;
            endDate = endDate == ""?  "ZZZ" : endDate;
            // All filter values, the three include flags and the workstation table go to one call
            // that returns a DataSet. The tables are read below purely by position.
            DataSet ds = dbt.Planning_DIZAYN_Planning_SalesOrders(startMenuCode, endMenuCode, startFintureModelCode, endFintureModelCode, startDate, endDate, ceIsWorkordersIncluded.Checked, ceIsPurchaseOrdersIncluded.Checked, workstationCodes, ceIsPurchaseRequisitionsIncluded.Checked);
            // Each table is taken only when the DataSet has that many tables. With fewer tables,
            // the matching fields keep whatever they held from an earlier run, and the grids below
            // are rebound to those earlier tables.
            if (ds.Tables.Count > 0)
                dt = ds.Tables[0];
            if (ds.Tables.Count > 1)
                dtSalesOrdersDetails = ds.Tables[1];
            if (ds.Tables.Count > 2)
                dtPurchaseOrdersDetails = ds.Tables[2];
            if (ds.Tables.Count > 3)
                dtWorkorders = ds.Tables[3];
            if (ds.Tables.Count > 4)
                dtRawMaterials = ds.Tables[4];
            if (ds.Tables.Count > 5)
                dtSalesTransactions = ds.Tables[5];
            if (ds.Tables.Count > 6)
                dtPurchaseTransactions = ds.Tables[6];
            if (ds.Tables.Count > 7)
                dtPurchaseSuggestions = ds.Tables[7];
            
            // The same sequence is used for every grid: clear DataSource, clear Columns, assign
            // the new table. Clearing the columns first lets the view build its columns from the
            // new table's schema, so the name lookups further down match the current result.
            gcDIZAYN_Planning_SalesOrders.DataSource = null;
            gvDIZAYN_Planning_SalesOrders.Columns.Clear();
            gcDIZAYN_Planning_SalesOrders.DataSource = dt;
            // The footer is enabled only on this grid and on the purchase suggestions grid, where
            // the per-column sums are shown. The detail grids below switch it off.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_Planning_SalesOrders);
            gvDIZAYN_Planning_SalesOrders.OptionsView.ShowFooter = true;
            gvDIZAYN_Planning_SalesOrders.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
            
            
            gcDIZAYN_Planning_SalesOrdersDetails.DataSource = null;
            gvDIZAYN_Planning_SalesOrdersDetails.Columns.Clear();
            gcDIZAYN_Planning_SalesOrdersDetails.DataSource = dtSalesOrdersDetails;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_Planning_SalesOrdersDetails);
            gvDIZAYN_Planning_SalesOrdersDetails.OptionsView.ShowFooter = false;
            gvDIZAYN_Planning_SalesOrdersDetails.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
            gvDIZAYN_Planning_SalesOrdersDetails.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9, FontStyle.Bold);
            // The 40-pixel header height leaves room for header captions that wrap onto two lines.
            gvDIZAYN_Planning_SalesOrdersDetails.ColumnPanelRowHeight = 40;
            // Equals makes the auto filter row match whole stock codes instead of the grid's
            // default partial match. Hiding the filter panel keeps that filter text out of view.
            gvDIZAYN_Planning_SalesOrdersDetails.Columns["Stok Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
            gvDIZAYN_Planning_SalesOrdersDetails.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            // Only a non-empty schema gets column hiding and number formats. With no columns, the
            // named lookups inside the block are skipped.
            if (gvDIZAYN_Planning_SalesOrdersDetails.Columns.Count > 0)
            {
                // "Stok Kodu" and "Stok Adı" are hidden but remain in the view, so the auto filter
                // set on "Stok Kodu" later still applies to them.
                gvDIZAYN_Planning_SalesOrdersDetails.Columns["Stok Kodu"].Visible = false;
                gvDIZAYN_Planning_SalesOrdersDetails.Columns["Stok Adı"].Visible = false;
                foreach (GridColumn col in gvDIZAYN_Planning_SalesOrdersDetails.Columns)
                {
                    // Only double-typed columns get the "{0:n0}" format and a Sum summary. Text,
                    // date and integer columns keep the grid's defaults.
                    if (col.ColumnType == typeof(double))
                    {
                        uf.NumericColumn(gvDIZAYN_Planning_SalesOrdersDetails, col.FieldName, "{0:n0}");
                        uf.NumericColumnSummary(gvDIZAYN_Planning_SalesOrdersDetails, col.FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                    }
                }
            }
            
            // The purchase order detail grid is built exactly like the sales order detail grid
            // above: same header, filter and formatting rules, bound to the third returned table.
            gcDIZAYN_Planning_PurchaseOrdersDetails.DataSource = null;
            gvDIZAYN_Planning_PurchaseOrdersDetails.Columns.Clear();
            gcDIZAYN_Planning_PurchaseOrdersDetails.DataSource = dtPurchaseOrdersDetails;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_Planning_PurchaseOrdersDetails);
            gvDIZAYN_Planning_PurchaseOrdersDetails.OptionsView.ShowFooter = false;
            gvDIZAYN_Planning_PurchaseOrdersDetails.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
            gvDIZAYN_Planning_PurchaseOrdersDetails.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9, FontStyle.Bold);
            gvDIZAYN_Planning_PurchaseOrdersDetails.ColumnPanelRowHeight = 40;
            gvDIZAYN_Planning_PurchaseOrdersDetails.Columns["Stok Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
            gvDIZAYN_Planning_PurchaseOrdersDetails.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            if (gvDIZAYN_Planning_PurchaseOrdersDetails.Columns.Count > 0)
            {
                gvDIZAYN_Planning_PurchaseOrdersDetails.Columns["Stok Kodu"].Visible = false;
                gvDIZAYN_Planning_PurchaseOrdersDetails.Columns["Stok Adı"].Visible = false;
                foreach (GridColumn col in gvDIZAYN_Planning_PurchaseOrdersDetails.Columns)
                {
                    if (col.ColumnType == typeof(double))
                    {
                        uf.NumericColumn(gvDIZAYN_Planning_PurchaseOrdersDetails, col.FieldName, "{0:n0}");
                        uf.NumericColumnSummary(gvDIZAYN_Planning_PurchaseOrdersDetails, col.FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                    }
                }
            }
            
            // The sales transaction grid also hides "Ürün Ağacı No". Its double columns are
            // formatted by field name and not with one format for all.
            gcDIZAYN_Planning_SalesTransactions.DataSource = null;
            gvDIZAYN_Planning_SalesTransactions.Columns.Clear();
            gcDIZAYN_Planning_SalesTransactions.DataSource = dtSalesTransactions;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_Planning_SalesTransactions);
            gvDIZAYN_Planning_SalesTransactions.OptionsView.ShowFooter = false;
            gvDIZAYN_Planning_SalesTransactions.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
            gvDIZAYN_Planning_SalesTransactions.ColumnPanelRowHeight = 40;
            gvDIZAYN_Planning_SalesTransactions.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gvDIZAYN_Planning_SalesTransactions.Columns["Stok Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
            if (gvDIZAYN_Planning_SalesTransactions.Columns.Count > 0)
            {
                gvDIZAYN_Planning_SalesTransactions.Columns["Ürün Ağacı No"].Visible = false;
                gvDIZAYN_Planning_SalesTransactions.Columns["Stok Kodu"].Visible = false;
                gvDIZAYN_Planning_SalesTransactions.Columns["Stok Adı"].Visible = false;
                foreach (GridColumn col in gvDIZAYN_Planning_SalesTransactions.Columns)
                {
                    if (col.ColumnType == typeof(double))
                    {
                        // The branches are tried in order and only the first matching substring
                        // applies. For example, a field named "Miktar Tutar" takes the "Miktar"
                        // branch with "{0:n2}" and a sum. "Fiyat" columns get four decimals and no
                        // summary. "Kur" columns get two decimals and no summary.
                        if (col.FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvDIZAYN_Planning_SalesTransactions, col.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_Planning_SalesTransactions, col.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (col.FieldName.Contains("Fiyat")){
                            uf.NumericColumn(gvDIZAYN_Planning_SalesTransactions, col.FieldName, "{0:n4}");
                        }
                        else if (col.FieldName.Contains("Kur")){
                            uf.NumericColumn(gvDIZAYN_Planning_SalesTransactions, col.FieldName, "{0:n2}");
                        }
                        else if (col.FieldName.Contains("Tutar"))
                        {
                            uf.NumericColumn(gvDIZAYN_Planning_SalesTransactions, col.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_Planning_SalesTransactions, col.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        uf.NumericColumn(gvDIZAYN_Planning_SalesTransactions, col.FieldName, "{0:n0}");
                        uf.NumericColumnSummary(gvDIZAYN_Planning_SalesTransactions, col.FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                    }
                }
                // Puts a single space in the auto filter row for "Stok Kodu". With the Equals
                // condition set above, the grid then shows only rows whose stock code is exactly "
                // ". This is done after the columns are rebuilt, because clearing the columns also
                // drops the filter.
                gvDIZAYN_Planning_SalesTransactions.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
            }
            
            // The purchase transaction grid mirrors the sales transaction grid: same hidden
            // columns, same name-based formats, bound to the seventh returned table.
            gcDIZAYN_Planning_PurchaseTransactions.DataSource = null;
            gvDIZAYN_Planning_PurchaseTransactions.Columns.Clear();
            gcDIZAYN_Planning_PurchaseTransactions.DataSource = dtPurchaseTransactions;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_Planning_PurchaseTransactions);
            gvDIZAYN_Planning_PurchaseTransactions.OptionsView.ShowFooter = false;
            gvDIZAYN_Planning_PurchaseTransactions.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
            gvDIZAYN_Planning_PurchaseTransactions.ColumnPanelRowHeight = 40;
            gvDIZAYN_Planning_PurchaseTransactions.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gvDIZAYN_Planning_PurchaseTransactions.Columns["Stok Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
            if (gvDIZAYN_Planning_PurchaseTransactions.Columns.Count > 0)
            {
                gvDIZAYN_Planning_PurchaseTransactions.Columns["Ürün Ağacı No"].Visible = false;
                gvDIZAYN_Planning_PurchaseTransactions.Columns["Stok Kodu"].Visible = false;
                gvDIZAYN_Planning_PurchaseTransactions.Columns["Stok Adı"].Visible = false;
                foreach (GridColumn col in gvDIZAYN_Planning_PurchaseTransactions.Columns)
                {
                    if (col.ColumnType == typeof(double))
                    {
                        if (col.FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvDIZAYN_Planning_PurchaseTransactions, col.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_Planning_PurchaseTransactions, col.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (col.FieldName.Contains("Fiyat")){
                            uf.NumericColumn(gvDIZAYN_Planning_PurchaseTransactions, col.FieldName, "{0:n4}");
                        }
                        else if (col.FieldName.Contains("Kur")){
                            uf.NumericColumn(gvDIZAYN_Planning_PurchaseTransactions, col.FieldName, "{0:n2}");
                        }
                        else if (col.FieldName.Contains("Tutar"))
                        {
                            uf.NumericColumn(gvDIZAYN_Planning_PurchaseTransactions, col.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_Planning_PurchaseTransactions, col.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        uf.NumericColumn(gvDIZAYN_Planning_PurchaseTransactions, col.FieldName, "{0:n0}");
                        uf.NumericColumnSummary(gvDIZAYN_Planning_PurchaseTransactions, col.FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                    }
                }
                gvDIZAYN_Planning_PurchaseTransactions.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
            }
            
            // The work order grid follows the detail-grid pattern: equality filter on "Stok Kodu",
            // stock code and name hidden, and n0 with a sum on every double column.
            gcDIZAYN_Planning_Workorders.DataSource = null;
            gvDIZAYN_Planning_Workorders.Columns.Clear();
            gcDIZAYN_Planning_Workorders.DataSource = dtWorkorders;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_Planning_Workorders);
            gvDIZAYN_Planning_Workorders.OptionsView.ShowFooter = false;
            gvDIZAYN_Planning_Workorders.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
            gvDIZAYN_Planning_Workorders.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9, FontStyle.Bold);
            gvDIZAYN_Planning_Workorders.ColumnPanelRowHeight = 40;
            gvDIZAYN_Planning_Workorders.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gvDIZAYN_Planning_Workorders.Columns["Stok Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
            if (gvDIZAYN_Planning_Workorders.Columns.Count > 0)
            {
                gvDIZAYN_Planning_Workorders.Columns["Stok Kodu"].Visible = false;
                gvDIZAYN_Planning_Workorders.Columns["Stok Adı"].Visible = false;
                foreach (GridColumn col in gvDIZAYN_Planning_Workorders.Columns)
                {
                    if (col.ColumnType == typeof(double))
                    {
                        uf.NumericColumn(gvDIZAYN_Planning_Workorders, col.FieldName, "{0:n0}");
                        uf.NumericColumnSummary(gvDIZAYN_Planning_Workorders, col.FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                    }
                }
            }

            // The raw material grid filters on "Mamul Stok Kodu" instead of "Stok Kodu". That
            // column is the one hidden here and the one given the blank filter value at the end of
            // the method.
            gcDIZAYN_Planning_RawMaterials.DataSource = null;
            gvDIZAYN_Planning_RawMaterials.Columns.Clear();
            gcDIZAYN_Planning_RawMaterials.DataSource = dtRawMaterials;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_Planning_RawMaterials);
            gvDIZAYN_Planning_RawMaterials.OptionsView.ShowFooter = false;
            gvDIZAYN_Planning_RawMaterials.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
            gvDIZAYN_Planning_RawMaterials.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9, FontStyle.Bold);
            gvDIZAYN_Planning_RawMaterials.ColumnPanelRowHeight = 40;
            gvDIZAYN_Planning_RawMaterials.Columns["Mamul Stok Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
            gvDIZAYN_Planning_RawMaterials.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            if (gvDIZAYN_Planning_RawMaterials.Columns.Count > 0)
            {
                gvDIZAYN_Planning_RawMaterials.Columns["Mamul Stok Kodu"].Visible = false;
                foreach (GridColumn col in gvDIZAYN_Planning_RawMaterials.Columns)
                {
                    if (col.ColumnType == typeof(double))
                    {
                        // Fields whose name contains "Birim" get six decimals, and all other
                        // double columns get two. Both kinds get a Sum summary. For example,
                        // 0.0012345 shows as 0.001235 under n6 but as 0.00 under n2.
                        if (col.FieldName.Contains("Birim"))
                        {
                            uf.NumericColumn(gvDIZAYN_Planning_RawMaterials, col.FieldName, "{0:n6}");
                            uf.NumericColumnSummary(gvDIZAYN_Planning_RawMaterials, col.FieldName, "{0:n6}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_Planning_RawMaterials, col.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_Planning_RawMaterials, col.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }
            }

            // The sales order grid is set up after all the detail grids. Its layout block runs
            // only when the bound table produced columns.
            if (gvDIZAYN_Planning_SalesOrders.Columns.Count > 0)
            {
                // Turns editing on for the view, then turns it off column by column. Only the
                // column whose field name is "..." stays editable.
                gvDIZAYN_Planning_SalesOrders.OptionsBehavior.Editable = true;
                foreach (GridColumn col in gvDIZAYN_Planning_SalesOrders.Columns)
                {
                    if (!(new[] { "..."}).Contains(col.FieldName))
                        col.OptionsColumn.AllowEdit = false;
                }

                // Pins the leading columns in a fixed order: "..." at index 1, then "Seviye", "Ana
                // Stok Kodu", "Stok Kodu", "Boşluksuz Stok Kodu" and "Stok Adı" at 2 through 6.
                // The Visible flags are set first because a hidden column's position is only kept
                // once it is visible.
                gvDIZAYN_Planning_SalesOrders.Columns["Seviye"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
                gvDIZAYN_Planning_SalesOrders.Columns["..."].VisibleIndex = 1;
                gvDIZAYN_Planning_SalesOrders.Columns["Seviye"].Visible = true;
                gvDIZAYN_Planning_SalesOrders.Columns["Ana Stok Kodu"].Visible = true;
                gvDIZAYN_Planning_SalesOrders.Columns["Boşluksuz Stok Kodu"].Visible = true;
                gvDIZAYN_Planning_SalesOrders.Columns["Seviye"].VisibleIndex = 2;
                gvDIZAYN_Planning_SalesOrders.Columns["Ana Stok Kodu"].VisibleIndex = 3;
                gvDIZAYN_Planning_SalesOrders.Columns["Stok Kodu"].VisibleIndex = 4;
                gvDIZAYN_Planning_SalesOrders.Columns["Boşluksuz Stok Kodu"].VisibleIndex = 5;
                gvDIZAYN_Planning_SalesOrders.Columns["Stok Adı"].VisibleIndex = 6;

                // These columns stay in the table and in the view but are taken off the screen.
                // Code that reads them by field name still finds them.
                gvDIZAYN_Planning_SalesOrders.Columns["Ürün Ağacı No"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Net Ağırlık (gr)"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Gramaj Onaylı mı?"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Şahit Numune Lokasyonu"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Şahit Numune Tarihi"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Ürün Garanti Süresi"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Kalıp Kodu"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Kalıp Lokasyonu"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Shore"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Sektör"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Malzeme Cinsi"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Son Üretim Tarihi"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Son Üretim Belge No"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Son Üretim Cari Hesap Adı"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Son Üretim Miktarı"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Son Üretim Operasyon Kodu"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Son Satış Tarihi"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Son Satış Belge No"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Son Satış Cari Hesap Kodu"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Son Satış Cari Hesap Adı"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Son Satış Miktarı"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Son Satış E-Fatura No"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Son Alış Tarihi"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Son Alış Belge No"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Son Alış Cari Hesap Kodu"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Son Alış Cari Hesap Adı"].Visible = false;
                gvDIZAYN_Planning_SalesOrders.Columns["Son Alış Miktarı"].Visible = false;
                // Rebuilding the date from year, month and day drops the time of day. The value
                // passed to StartOfWeek is then midnight of the current day.
                int year = DateTime.Now.Year;
                int month = DateTime.Now.Month;
                DateTime today = new DateTime(year, month, DateTime.Now.Day);
                DateTime monday = today.StartOfWeek(DayOfWeek.Monday);
                
                // Captions for D0 to D13 cover fourteen consecutive days from monday. The ".yyyy"
                // part of dd.MM.yyyy is replaced by a line break and the year, so day 5 of month 1
                // shows "05.01" above the year on a second line. This fits the 40-pixel header and
                // the 55-pixel column width.
                gvDIZAYN_Planning_SalesOrders.Columns["D0"].Caption = monday.ToString("dd.MM.yyyy").Replace("."+monday.Year.ToString(),"\n" +  monday.Year.ToString());
                gvDIZAYN_Planning_SalesOrders.Columns["D1"].Caption = monday.AddDays(1).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(1).Year.ToString(), "\n" + monday.AddDays(1).Year.ToString());
                gvDIZAYN_Planning_SalesOrders.Columns["D2"].Caption = monday.AddDays(2).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(2).Year.ToString(), "\n" + monday.AddDays(2).Year.ToString());
                gvDIZAYN_Planning_SalesOrders.Columns["D3"].Caption = monday.AddDays(3).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(3).Year.ToString(), "\n" + monday.AddDays(3).Year.ToString());
                gvDIZAYN_Planning_SalesOrders.Columns["D4"].Caption = monday.AddDays(4).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(4).Year.ToString(), "\n" + monday.AddDays(4).Year.ToString());
                gvDIZAYN_Planning_SalesOrders.Columns["D5"].Caption = monday.AddDays(5).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(5).Year.ToString(), "\n" + monday.AddDays(5).Year.ToString());
                gvDIZAYN_Planning_SalesOrders.Columns["D6"].Caption = monday.AddDays(6).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(6).Year.ToString(), "\n" + monday.AddDays(6).Year.ToString());
                gvDIZAYN_Planning_SalesOrders.Columns["D7"].Caption = monday.AddDays(7).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(7).Year.ToString(), "\n" + monday.AddDays(7).Year.ToString());
                gvDIZAYN_Planning_SalesOrders.Columns["D8"].Caption = monday.AddDays(8).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(8).Year.ToString(), "\n" + monday.AddDays(8).Year.ToString());
                gvDIZAYN_Planning_SalesOrders.Columns["D9"].Caption = monday.AddDays(9).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(9).Year.ToString(), "\n" + monday.AddDays(9).Year.ToString());
                gvDIZAYN_Planning_SalesOrders.Columns["D10"].Caption = monday.AddDays(10).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(10).Year.ToString(), "\n" + monday.AddDays(10).Year.ToString());
                gvDIZAYN_Planning_SalesOrders.Columns["D11"].Caption = monday.AddDays(11).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(11).Year.ToString(), "\n" + monday.AddDays(11).Year.ToString());
                gvDIZAYN_Planning_SalesOrders.Columns["D12"].Caption = monday.AddDays(12).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(12).Year.ToString(), "\n" + monday.AddDays(12).Year.ToString());
                gvDIZAYN_Planning_SalesOrders.Columns["D13"].Caption = monday.AddDays(13).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(13).Year.ToString(), "\n" + monday.AddDays(13).Year.ToString());

                // H1 to H50 each cover one seven-day span that follows the fourteen day columns.
                // For i = 1 the span runs from monday+14 to monday+20, and for i = 50 from
                // monday+357 to monday+363. The caption is "H", the value GetIso8601WeekOfYear
                // returns for the first day, and then "(dd.MM / dd.MM)" for the first and last day
                // on a new line.
                for (int i = 1; i <= 50; i++)
                {
                    // PadLeft(2) followed by replacing the space with "0" zero-pads single-digit
                    // days and months, so 5 becomes "05". The year is left out of the weekly
                    // caption.
                    gvDIZAYN_Planning_SalesOrders.Columns["H" + i].Caption = "H" + uf.GetIso8601WeekOfYear(monday.AddDays(i*7+7)) + "\n(" + monday.AddDays(i*7+7).Day.ToString().PadLeft(2).Replace(" ","0")+"."+ monday.AddDays(i*7+7).Month.ToString().PadLeft(2).Replace(" ", "0") + " / "  + monday.AddDays(i*7+13).Day.ToString().PadLeft(2).Replace(" ", "0") +"." + monday.AddDays(i*7+13).Month.ToString().PadLeft(2).Replace(" ", "0") + ")";
                }
                // Comparing the dd.MM.yyyy strings compares calendar days only. Only D0 to D6, the
                // seven days from monday, are checked, and the matching column gets "Bugün" on an
                // extra caption line.
                if (monday.ToString("dd.MM.yyyy") == DateTime.Now.ToString("dd.MM.yyyy")) gvDIZAYN_Planning_SalesOrders.Columns["D0"].Caption += "\nBugün";
                if (monday.AddDays(1).ToString("dd.MM.yyyy") == DateTime.Now.ToString("dd.MM.yyyy")) gvDIZAYN_Planning_SalesOrders.Columns["D1"].Caption += "\nBugün";
                if (monday.AddDays(2).ToString("dd.MM.yyyy") == DateTime.Now.ToString("dd.MM.yyyy")) gvDIZAYN_Planning_SalesOrders.Columns["D2"].Caption += "\nBugün";
                if (monday.AddDays(3).ToString("dd.MM.yyyy") == DateTime.Now.ToString("dd.MM.yyyy")) gvDIZAYN_Planning_SalesOrders.Columns["D3"].Caption += "\nBugün";
                if (monday.AddDays(4).ToString("dd.MM.yyyy") == DateTime.Now.ToString("dd.MM.yyyy")) gvDIZAYN_Planning_SalesOrders.Columns["D4"].Caption += "\nBugün";
                if (monday.AddDays(5).ToString("dd.MM.yyyy") == DateTime.Now.ToString("dd.MM.yyyy")) gvDIZAYN_Planning_SalesOrders.Columns["D5"].Caption += "\nBugün";
                if (monday.AddDays(6).ToString("dd.MM.yyyy") == DateTime.Now.ToString("dd.MM.yyyy")) gvDIZAYN_Planning_SalesOrders.Columns["D6"].Caption += "\nBugün";
                
                
                // Runs after all captions are set, because the "H" test below reads the caption
                // and not the field name.
                foreach (GridColumn col in gvDIZAYN_Planning_SalesOrders.Columns)
                {
                    if (col.ColumnType == typeof(double))
                    {
                        // A day or week column is hidden when its total over the whole table is
                        // zero. Sum over double? skips nulls and returns 0 when every value is
                        // null, so an all-null column is hidden too. Values 3, null and -3 also
                        // sum to 0 and hide the column.
                        if (new string[] { "D0", "D1", "D2", "D3", "D4", "D5", "D6", "D7", "D8", "D9", "D10", "D11", "D12", "D13", }.Contains(col.FieldName) || col.Caption.StartsWith("H"))
                        {
                            // Sums the bound table itself, not the grid's filtered rows. Every row
                            // counts whatever filter the user has applied.
                            double? sum = dt.AsEnumerable().Sum(row => row.Field<double?>(col.FieldName)); // Her satırın ilgili sütunundaki değeri topla
                            if (sum == 0)
                                col.Visible = false;
                            else
                                col.Visible = true;

                        }

                        // Day columns are 55 pixels wide and weekly columns 65, since the weekly
                        // captions carry two dates. Every double column, visible or not, then gets
                        // "{0:n0}" and a Sum summary.
                        if (new string[] { "D0", "D1", "D2", "D3", "D4", "D5", "D6", "D7", "D8", "D9", "D10", "D11", "D12", "D13", }.Contains(col.FieldName))
                            col.Width = 55;
                        if (col.Caption.StartsWith("H"))
                            col.Width = 65;

                        uf.NumericColumn(gvDIZAYN_Planning_SalesOrders, col.FieldName, "{0:n0}");
                        uf.NumericColumnSummary(gvDIZAYN_Planning_SalesOrders, col.FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                    }
                }
            }

            

            // The second planning grid is bound to the eighth table, dtPurchaseSuggestions. It
            // repeats the sales order grid's date captions, zero-total hiding and widths.
            gcDIZAYN_Planning_PurchaseOrders.DataSource = null;
            gvDIZAYN_Planning_PurchaseOrders.Columns.Clear();
            
            gcDIZAYN_Planning_PurchaseOrders.DataSource = dtPurchaseSuggestions;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_Planning_PurchaseOrders);
            gvDIZAYN_Planning_PurchaseOrders.OptionsView.ShowFooter = true;
            gvDIZAYN_Planning_PurchaseOrders.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
           
            if (gvDIZAYN_Planning_PurchaseOrders.Columns.Count > 0)
            {
                // Besides the "..." column, "Toplam İhtiyaç Miktarı" also stays editable here.
                // Every other column is made read-only.
                gvDIZAYN_Planning_PurchaseOrders.OptionsBehavior.Editable = true;
                foreach (GridColumn col in gvDIZAYN_Planning_PurchaseOrders.Columns)
                {
                    if (!(new[] { "...", "Toplam İhtiyaç Miktarı" }).Contains(col.FieldName))
                        col.OptionsColumn.AllowEdit = false;
                }
                // Only three positions are pinned here: "..." at 1, "Stok Kodu" at 4 and "Stok
                // Adı" at 6. Other columns keep the order the grid gave them.
                gvDIZAYN_Planning_PurchaseOrders.Columns["..."].VisibleIndex = 1;

                gvDIZAYN_Planning_PurchaseOrders.Columns["Stok Kodu"].VisibleIndex = 4;
                gvDIZAYN_Planning_PurchaseOrders.Columns["Stok Adı"].VisibleIndex = 6;

                gvDIZAYN_Planning_PurchaseOrders.Columns["Son Alış Tarihi"].Visible = false;
                gvDIZAYN_Planning_PurchaseOrders.Columns["Son Alış Belge No"].Visible = false;
                gvDIZAYN_Planning_PurchaseOrders.Columns["Son Alış Cari Hesap Kodu"].Visible = false;
                gvDIZAYN_Planning_PurchaseOrders.Columns["Son Alış Cari Hesap Adı"].Visible = false;
                gvDIZAYN_Planning_PurchaseOrders.Columns["Son Alış Miktarı"].Visible = false;
                // The monday used here is calculated again the same way as for the sales order
                // grid. Unless the day changes between the two calculations, both grids show
                // matching date captions.
                int year = DateTime.Now.Year;
                int month = DateTime.Now.Month;
                DateTime today = new DateTime(year, month, DateTime.Now.Day);
                DateTime monday = today.StartOfWeek(DayOfWeek.Monday);

                gvDIZAYN_Planning_PurchaseOrders.Columns["D0"].Caption = monday.ToString("dd.MM.yyyy").Replace("." + monday.Year.ToString(), "\n" + monday.Year.ToString());
                gvDIZAYN_Planning_PurchaseOrders.Columns["D1"].Caption = monday.AddDays(1).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(1).Year.ToString(), "\n" + monday.AddDays(1).Year.ToString());
                gvDIZAYN_Planning_PurchaseOrders.Columns["D2"].Caption = monday.AddDays(2).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(2).Year.ToString(), "\n" + monday.AddDays(2).Year.ToString());
                gvDIZAYN_Planning_PurchaseOrders.Columns["D3"].Caption = monday.AddDays(3).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(3).Year.ToString(), "\n" + monday.AddDays(3).Year.ToString());
                gvDIZAYN_Planning_PurchaseOrders.Columns["D4"].Caption = monday.AddDays(4).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(4).Year.ToString(), "\n" + monday.AddDays(4).Year.ToString());
                gvDIZAYN_Planning_PurchaseOrders.Columns["D5"].Caption = monday.AddDays(5).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(5).Year.ToString(), "\n" + monday.AddDays(5).Year.ToString());
                gvDIZAYN_Planning_PurchaseOrders.Columns["D6"].Caption = monday.AddDays(6).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(6).Year.ToString(), "\n" + monday.AddDays(6).Year.ToString());
                gvDIZAYN_Planning_PurchaseOrders.Columns["D7"].Caption = monday.AddDays(7).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(7).Year.ToString(), "\n" + monday.AddDays(7).Year.ToString());
                gvDIZAYN_Planning_PurchaseOrders.Columns["D8"].Caption = monday.AddDays(8).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(8).Year.ToString(), "\n" + monday.AddDays(8).Year.ToString());
                gvDIZAYN_Planning_PurchaseOrders.Columns["D9"].Caption = monday.AddDays(9).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(9).Year.ToString(), "\n" + monday.AddDays(9).Year.ToString());
                gvDIZAYN_Planning_PurchaseOrders.Columns["D10"].Caption = monday.AddDays(10).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(10).Year.ToString(), "\n" + monday.AddDays(10).Year.ToString());
                gvDIZAYN_Planning_PurchaseOrders.Columns["D11"].Caption = monday.AddDays(11).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(11).Year.ToString(), "\n" + monday.AddDays(11).Year.ToString());
                gvDIZAYN_Planning_PurchaseOrders.Columns["D12"].Caption = monday.AddDays(12).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(12).Year.ToString(), "\n" + monday.AddDays(12).Year.ToString());
                gvDIZAYN_Planning_PurchaseOrders.Columns["D13"].Caption = monday.AddDays(13).ToString("dd.MM.yyyy").Replace("." + monday.AddDays(13).Year.ToString(), "\n" + monday.AddDays(13).Year.ToString());
                
                // Produces the same weekly captions as the sales order grid, so H columns line up
                // across both grids for the same span.
                for (int i = 1; i <= 50; i++)
                {
                    gvDIZAYN_Planning_PurchaseOrders.Columns["H" + i].Caption = "H" + uf.GetIso8601WeekOfYear(monday.AddDays(i * 7 + 7)) + "\n(" + monday.AddDays(i * 7 + 7).Day.ToString().PadLeft(2).Replace(" ", "0") + "." + monday.AddDays(i * 7 + 7).Month.ToString().PadLeft(2).Replace(" ", "0") + " / " + monday.AddDays(i * 7 + 13).Day.ToString().PadLeft(2).Replace(" ", "0") + "." + monday.AddDays(i * 7 + 13).Month.ToString().PadLeft(2).Replace(" ", "0") + ")";
                }
                if (monday.ToString("dd.MM.yyyy") == DateTime.Now.ToString("dd.MM.yyyy")) gvDIZAYN_Planning_PurchaseOrders.Columns["D0"].Caption += "\nBugün";
                if (monday.AddDays(1).ToString("dd.MM.yyyy") == DateTime.Now.ToString("dd.MM.yyyy")) gvDIZAYN_Planning_PurchaseOrders.Columns["D1"].Caption += "\nBugün";
                if (monday.AddDays(2).ToString("dd.MM.yyyy") == DateTime.Now.ToString("dd.MM.yyyy")) gvDIZAYN_Planning_PurchaseOrders.Columns["D2"].Caption += "\nBugün";
                if (monday.AddDays(3).ToString("dd.MM.yyyy") == DateTime.Now.ToString("dd.MM.yyyy")) gvDIZAYN_Planning_PurchaseOrders.Columns["D3"].Caption += "\nBugün";
                if (monday.AddDays(4).ToString("dd.MM.yyyy") == DateTime.Now.ToString("dd.MM.yyyy")) gvDIZAYN_Planning_PurchaseOrders.Columns["D4"].Caption += "\nBugün";
                if (monday.AddDays(5).ToString("dd.MM.yyyy") == DateTime.Now.ToString("dd.MM.yyyy")) gvDIZAYN_Planning_PurchaseOrders.Columns["D5"].Caption += "\nBugün";
                if (monday.AddDays(6).ToString("dd.MM.yyyy") == DateTime.Now.ToString("dd.MM.yyyy")) gvDIZAYN_Planning_PurchaseOrders.Columns["D6"].Caption += "\nBugün";
                
                foreach (GridColumn col in gvDIZAYN_Planning_PurchaseOrders.Columns)
                {
                    if (col.ColumnType == typeof(double))
                    {
                        if (new string[] { "D0", "D1", "D2", "D3", "D4", "D5", "D6", "D7", "D8", "D9", "D10", "D11", "D12", "D13" }.Contains(col.FieldName) || col.Caption.StartsWith("H"))
                        {
                            // Zero-total hiding here sums dtPurchaseSuggestions, the table bound
                            // to this grid. A column can therefore be visible in one planning grid
                            // and hidden in the other.
                            double? sum = dtPurchaseSuggestions.AsEnumerable().Sum(row => row.Field<double?>(col.FieldName)); // Her satırın ilgili sütunundaki değeri topla
                            if (sum == 0)
                                col.Visible = false;
                            else
                                col.Visible = true;
                        }

                        if (new string[] { "D0", "D1", "D2", "D3", "D4", "D5", "D6", "D7", "D8", "D9", "D10", "D11", "D12", "D13", }.Contains(col.FieldName))
                            col.Width = 55;
                        if (col.Caption.StartsWith("H"))
                            col.Width = 65;

                        uf.NumericColumn(gvDIZAYN_Planning_PurchaseOrders, col.FieldName, "{0:n0}");
                        uf.NumericColumnSummary(gvDIZAYN_Planning_PurchaseOrders, col.FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                    }
                }
            }
            // Puts the blank equality filter on the remaining grids once all grids are rebuilt.
            // Until the auto filter row value changes, each of them shows only rows whose stock
            // code column equals a single space.
            gvDIZAYN_Planning_SalesOrdersDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
            gvDIZAYN_Planning_PurchaseOrdersDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
            gvDIZAYN_Planning_Workorders.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
            gvDIZAYN_Planning_RawMaterials.SetRowCellValue(GridControl.AutoFilterRowHandle, "Mamul Stok Kodu", " ");
            // Removes the overlay shown at the start, which hands the form back to the user once
            // every grid is bound and styled.
            SplashScreenManager.CloseOverlayForm(overlayHandle);
        }
    }
}
