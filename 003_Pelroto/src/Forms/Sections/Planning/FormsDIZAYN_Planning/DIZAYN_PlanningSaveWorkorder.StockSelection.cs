/*
 * Fills the work-order form whenever a stock code is picked in the lookup editor. It first clears
 * every detail field and the five grids, then, for a non-null code, runs ERP queries to get the
 * item's operations, its first raw material, a proposed group voucher number, and the stock header
 * with open quantities. It shows the product picture if one exists and binds the operations grid.
 * Sales orders, sales transactions, raw materials and work orders are then loaded by four separate
 * loaders. The handler keeps no state between selections apart from the form controls and the
 * dtOperations field.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Planning.FormsDIZAYN_Planning {
    public partial class DIZAYN_PlanningSaveWorkorder : CustomXtraForm {

        private void glueStockCode_EditValueChanged(object sender, EventArgs e) {
            GridLookUpEdit glue = sender as GridLookUpEdit;

            teStockName.EditValue = null;
            teProductTreeNo.EditValue = null;
            teProductQuantity.EditValue = null;
            teProductTreeGroupCode.EditValue = null;
            teGroupVoucherNo.EditValue = null;
            teShore.EditValue = null;
            teOrderQuantity.EditValue = null;
            teOpenWorkorderQuantity.EditValue = null;
            teBatchSize.EditValue = null;
            peStock.EditValue = null;
            teOrderNo.EditValue = null;
            gcDIZAYN_PlanningSaveWorkorder_Operations.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_Operations.Columns.Clear();
            gcDIZAYN_PlanningSaveWorkorder_RawMaterials.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_RawMaterials.Columns.Clear();
            gcDIZAYN_PlanningSaveWorkorder_SalesOrders.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns.Clear();
            gcDIZAYN_PlanningSaveWorkorder_SalesTransactions.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns.Clear();
            gcDIZAYN_PlanningSaveWorkorder_Workorders.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_Workorders.Columns.Clear();

            if (glue.EditValue != null) {
                string stockCode = glue.EditValue.ToString();
                // Single quotes are doubled so a code containing an apostrophe stays inside the
                // SQL string literal; every value placed in a query below is escaped the same way.
                string sqlStockCode = stockCode.Replace("'", "''");

                // The result goes to the dtOperations field, but it is shown only later, when the
                // stock header query returns a row. NULLIF turns a zero BOMREC_KAYNAK0 into NULL,
                // so the per-shift column becomes NULL instead of raising a divide-by-zero error.
                dtOperations = dbt.Run_RunSQLQueryERP(
                "SELECT LTRIM(RTRIM(B01T.BOMREC_SIRANO)) + LTRIM(RTRIM(B01T.BOMREC_KAYNAKCODE)) AS 'ID', LTRIM(RTRIM(B01T.BOMREC_SIRANO)) AS 'Sıra No', LTRIM(RTRIM(B01T.BOMREC_KAYNAKCODE)) AS 'Tezgah Kodu', LTRIM(RTRIM(I00.AD)) AS 'Tezgah Adı', LTRIM(RTRIM(B01T.BOMREC_OPERASYON)) AS 'Operasyon Kodu', LTRIM(RTRIM(I01.AD)) AS 'Operasyon Adı', B01T.BOMREC_KAYNAK0_BV AS 'Birim Çevrim Süresi', LTRIM(RTRIM(B01T.BOMREC_KAYNAK0_BU)) AS 'Çevrim Süresi Birimi', 450*60/nullif((B01T.BOMREC_KAYNAK0 * 3600),0) AS 'Bir Vardiyada Üretilmesi Gereken Miktar', LTRIM(RTRIM(B01T.KALIPKODU)) AS 'Kalıp Kodu' FROM BOMU01T B01T " +
                "LEFT JOIN IMLT00 I00 ON I00.KOD = B01T.BOMREC_KAYNAKCODE " +
                "LEFT JOIN IMLT01 I01 ON I01.KOD = B01T.BOMREC_OPERASYON " +
                "WHERE B01T.BOMREC_CODE = '" + sqlStockCode + "' AND B01T.AKTIF_PASIF = '*' AND B01T.BOMREC_INPUTTYPE = 'I' " +
                "ORDER BY B01T.SRNUM; ", true);
                // The raw material is the first 'H' input row, by SRNUM, whose source code starts
                // with 'H'. If there is no such row the field gets an empty string and the voucher
                // number steps below are skipped.
                DataTable dtRawmaterialCode = dbt.Run_RunSQLQueryERP("select LTRIM(RTRIM(B01T.BOMREC_KAYNAKCODE)) AS 'RawmaterialCode' from BOMU01T B01T WHERE B01T.BOMREC_CODE = '" + sqlStockCode + "' AND B01T.AKTIF_PASIF = '*' AND B01T.BOMREC_INPUTTYPE = 'H' AND B01T.BOMREC_KAYNAKCODE LIKE 'H%' ORDER BY B01T.SRNUM; ", true);
                teRawmaterialCode.EditValue = dtRawmaterialCode.Rows.Count > 0 ? dtRawmaterialCode.Rows[0]["RawmaterialCode"].ToString().Trim() : "";

                if (!string.IsNullOrWhiteSpace(teRawmaterialCode.Text)) {
                    string sqlRawmaterialCode = teRawmaterialCode.Text.Replace("'", "''");
                    // TOP 1 with an ascending ORDER BY takes the lowest lot number stored for that
                    // raw material.
                    DataTable dtRawMaterialBatchNo = dbt.Run_RunSQLQueryERP("SELECT TOP 1 LTRIM(RTRIM(LOTNUMBER)) as 'BatchNo' FROM STOK01 WHERE KOD = '" + sqlRawmaterialCode + "' ORDER BY LOTNUMBER", true);
                    string batchNo = dtRawMaterialBatchNo.Rows.Count > 0 ? dtRawMaterialBatchNo.Rows[0]["BatchNo"].ToString().Trim() : "";

                    if (!string.IsNullOrWhiteSpace(batchNo)) {
                        // Finds the greatest non-empty group voucher number that contains the
                        // batch number, sorted as text in descending order.
                        DataTable dtNewRawmaterialGroupVoucherNo = dbt.Run_RunSQLQueryERP("SELECT TOP 1 ltrim(rtrim(M10T.GRUPEVRAKNO)) as 'NewRawmaterialGroupVoucherNo' FROM MMPS10T M10T WHERE M10T.R_KAYNAKKODU = '" + sqlRawmaterialCode + "' AND M10T.R_KAYNAKTYPE = 'H' AND LTRIM(RTRIM(M10T.GRUPEVRAKNO)) LIKE '%" + batchNo.Replace("'", "''") + "%' AND M10T.GRUPEVRAKNO <> '' ORDER BY GRUPEVRAKNO DESC;", true);
                        string newRawmaterialGroupVoucherNo = dtNewRawmaterialGroupVoucherNo.Rows.Count > 0 ? dtNewRawmaterialGroupVoucherNo.Rows[0]["NewRawmaterialGroupVoucherNo"].ToString().Trim() : "";

                        // Builds the next voucher number. With no match the result is batch +
                        // "-00". "B7" with no hyphen becomes "B7-00". "B7-04" becomes "B7-05",
                        // because PadLeft(2) gives " 5" and the space becomes "0". Convert.ToInt32
                        // throws if the part after the first hyphen is not an integer.
                        if (string.IsNullOrWhiteSpace(newRawmaterialGroupVoucherNo)) {
                            teGroupVoucherNo.EditValue = batchNo + "-00";
                        } else {
                            if (newRawmaterialGroupVoucherNo.IndexOf("-") > -1) {
                                teGroupVoucherNo.EditValue = newRawmaterialGroupVoucherNo.Substring(0, newRawmaterialGroupVoucherNo.IndexOf("-")) + "-" + (Convert.ToInt32(newRawmaterialGroupVoucherNo.Substring(newRawmaterialGroupVoucherNo.IndexOf("-") + 1)) + 1).ToString().PadLeft(2).Replace(" ", "0");
                            } else {
                                teGroupVoucherNo.EditValue = newRawmaterialGroupVoucherNo + "-00";
                            }
                        }
                    }
                }

                // Subqueries add the open MPS balance, which excludes 'K' rows, and the open
                // sales-order balance. For codes starting with D, the order lookup swaps the first
                // two characters for "DK", so "DA5001" is looked up as "DK5001". The LEFT JOIN can
                // return several bill rows, but only the first row is read.
                DataTable dtInfo = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(S0.KOD)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', LTRIM(RTRIM(S0.IUNIT)) AS 'Birim', LTRIM(RTRIM(B01E.EVRAKNO)) AS 'Ürün Ağacı No', B01E.MAMULMIKTAR AS 'Parti Büyüklüğü', LTRIM(RTRIM(B01E.GK_1)) AS 'Ürün Ağacı Grup Kodu', LTRIM(RTRIM(S0.GK_2)) AS 'Shore', " +
                "( SELECT SUM(M10E.SF_BAKIYEMIKTAR) FROM MMPS10E M10E WHERE M10E.MAMULSTOKKODU = S0.KOD AND M10E.ACIK_KAPALI <> 'K' ) AS 'Açık MPS Miktarı', " +
                "( SELECT SUM(S40T.SF_MIKTAR - S40T.SF_NETKAPANANMIK) FROM STOK40T S40T WHERE S40T.KOD = CASE WHEN S0.KOD LIKE 'D%' THEN 'DK'+SUBSTRING(S0.KOD, 3, 24) ELSE S0.KOD END " +
                "\t\t\t\t\t AND S40T.ACIKKAPALI <> 'K' ) AS 'Açık Sipariş Miktarı' FROM STOK00 S0 " +
                "LEFT JOIN BOMU01E B01E ON B01E.MAMULCODE = S0.KOD AND B01E.AKTIF_PASIF = '*' " +
                "WHERE S0.KOD = '" + sqlStockCode + "'; ", true);

                if (dtInfo.Rows.Count > 0) {
                    // Each DBNull check leaves its field empty. A SUM over no matching rows
                    // returns NULL, so the quantities stay blank rather than showing 0. The batch
                    // size fills both teBatchSize and teProductQuantity.
                    if (dtInfo.Rows[0]["Stok Adı"] != DBNull.Value) teStockName.EditValue = dtInfo.Rows[0]["Stok Adı"].ToString();
                    if (dtInfo.Rows[0]["Ürün Ağacı No"] != DBNull.Value) teProductTreeNo.EditValue = dtInfo.Rows[0]["Ürün Ağacı No"].ToString();
                    if (dtInfo.Rows[0]["Parti Büyüklüğü"] != DBNull.Value) teBatchSize.EditValue = dtInfo.Rows[0]["Parti Büyüklüğü"].ToString();
                    if (dtInfo.Rows[0]["Ürün Ağacı Grup Kodu"] != DBNull.Value) teProductTreeGroupCode.EditValue = dtInfo.Rows[0]["Ürün Ağacı Grup Kodu"].ToString();
                    if (dtInfo.Rows[0]["Açık MPS Miktarı"] != DBNull.Value) teOpenWorkorderQuantity.EditValue = Convert.ToDouble(dtInfo.Rows[0]["Açık MPS Miktarı"]);
                    if (dtInfo.Rows[0]["Shore"] != DBNull.Value) teShore.EditValue = dtInfo.Rows[0]["Shore"].ToString();
                    if (dtInfo.Rows[0]["Parti Büyüklüğü"] != DBNull.Value) teProductQuantity.EditValue = dtInfo.Rows[0]["Parti Büyüklüğü"].ToString();
                    if (dtInfo.Rows[0]["Açık Sipariş Miktarı"] != DBNull.Value) teOrderQuantity.EditValue = Convert.ToDouble(dtInfo.Rows[0]["Açık Sipariş Miktarı"]);

                    if (File.Exists($@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\{stockCode}.jpg")) {
                        // The file is loaded and then copied into a new Bitmap, so the using block
                        // can dispose the file-backed image, and the file is not held open while
                        // it is displayed.
                        using (Bitmap bmp = new Bitmap($@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\{stockCode}.jpg"))
                            peStock.Image = new Bitmap(bmp);
                    }

                    gcDIZAYN_PlanningSaveWorkorder_Operations.DataSource = dtOperations;
                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PlanningSaveWorkorder_Operations);
                    gvDIZAYN_PlanningSaveWorkorder_Operations.OptionsView.ShowFooter = true;

                    // Hiding columns, formatting and checkbox multi-row selection are applied only
                    // when at least one operation row exists. Operation rows can then be ticked
                    // individually or all at once from the column header.
                    if (gvDIZAYN_PlanningSaveWorkorder_Operations.DataRowCount > 0) {
                        gvDIZAYN_PlanningSaveWorkorder_Operations.Columns["Kalıp Kodu"].Visible = false;
                        gvDIZAYN_PlanningSaveWorkorder_Operations.Columns["ID"].Visible = false;
                        uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Operations, "Birim Çevrim Süresi", "{0:n0}");
                        uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Operations, "Bir Vardiyada Üretilmesi Gereken Miktar", "{0:n0}");
                        gvDIZAYN_PlanningSaveWorkorder_Operations.OptionsSelection.MultiSelect = true;
                        gvDIZAYN_PlanningSaveWorkorder_Operations.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                        gvDIZAYN_PlanningSaveWorkorder_Operations.OptionsSelection.UseIndicatorForSelection = false;
                        gvDIZAYN_PlanningSaveWorkorder_Operations.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
                    }
                }

                // These loaders run whenever a code is selected, even if the stock header query
                // returned nothing. They receive the lookup's trimmed display text, not its
                // EditValue.
                LoadSalesOrders(glueStockCode.Text.Trim());
                LoadSalesTransactions(glueStockCode.Text.Trim());
                LoadRawMaterials(glueStockCode.Text.Trim());
                LoadWorkorders(glueStockCode.Text.Trim());
            }
        }
    }
}
