/*
 * Fills two detail grids on the planning form, one with work orders and one with purchase order
 * lines, and handles two small UI events. Both fill methods follow the same steps: show a dark
 * overlay, unbind and clear the grid, run an ERP query into a form-level DataTable, bind it, and
 * style the view. They then filter the view on the stock code of the row focused in the sales
 * orders grid, so both grids depend on that grid having a "Stok Kodu" column. The purchase order
 * query adds rows for certain recipe components of each ordered item, so one stock code can match
 * both direct purchases and component rows.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Drawing;

namespace Pelroto.Forms.Sections.Planning {
    public partial class DIZAYN_Planning : CustomXtraForm {
        #region Workorders
        /// <summary>
        /// Rebuilds the work order grid from scratch on each call, so the columns always match the
        /// current query result. It ends with the grid filtered to the stock code of the focused
        /// sales order, or with the placeholder filter value when no sales order row is focused.
        /// </summary>
        private void PopulateWorkorders() {
            // Covers the form with a black overlay while the query runs; the handle is kept so the
            // same overlay can be closed at the end of the method.
            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });
            // Unbinding and clearing the columns first lets the view regenerate its columns from
            // the new DataTable's schema, instead of keeping columns left over from an earlier
            // binding.
            gcDIZAYN_Planning_Workorders.DataSource = null;
            gvDIZAYN_Planning_Workorders.Columns.Clear();
            // The query returns every open work order plus, per product, the five most recent
            // closed orders that produced something; open rows sort first, then by document number
            // descending. For each order one routing line is picked, preferring the one whose
            // machine group is 'D-02' and otherwise the lowest SRNUM with resource type 'I', and
            // that line supplies the machine, operation and cycle time. If more than one routing
            // line matches 'D-02', the one with the lowest SRNUM is used. Empty date and time
            // strings and zero quantities or cycle times come back as NULL so the grid shows
            // blanks rather than zeros.
            dtWorkorders = dbt.Run_RunSQLQueryERP("SELECT " +
                                                  "	T.ACIKKAPALI AS 'Açık / Kapalı', " +
                                                  "	LTRIM(RTRIM(T.EVRAKNO)) AS 'MPS No', " +
                                                  "	CASE WHEN T.CREA_TARIH = '' THEN NULL ELSE CONVERT(DATE, T.CREA_TARIH) END AS 'MPS Oluşturma Tarihi', " +
                                                  "	CASE WHEN T.CREA_SAAT = '' THEN NULL ELSE CONVERT(TIME(0), T.CREA_SAAT) END AS 'MPS Oluşturma Saati', " +
                                                  "	LTRIM(RTRIM(T.KOD)) AS 'Stok Kodu', " +
                                                  "	LTRIM(RTRIM(T.AD)) AS 'Stok Adı', " +
                                                  "	LTRIM(RTRIM(M10T.R_KAYNAKKODU)) AS 'Tezgah Kodu', " +
                                                  "	LTRIM(RTRIM(I0.AD)) AS 'Tezgah Adı', " +
                                                  "	LTRIM(RTRIM(M10T.R_OPERASYON)) AS 'Operasyon Kodu', " +
                                                  "	LTRIM(RTRIM(I1.AD)) AS 'Operasyon Adı', " +
                                                  "	CASE WHEN T.BASTARIH = '' THEN NULL ELSE CONVERT(DATE, T.BASTARIH) END AS 'Başlangıç Tarihi', " +
                                                  "	CASE WHEN T.BITTARIH = '' THEN NULL ELSE CONVERT(DATE, T.BITTARIH) END AS 'Bitiş Tarihi', " +
                                                  "	CASE WHEN T.BASSAAT = '' THEN NULL " +
                                                  "			when isdate(BASTARIH + ' ' + BASSAAT ) = 0 " +
                                                  "			then null ELSE CONVERT(TIME(0), T.BASSAAT) END AS 'Başlangıç Saati', " +
                                                  "	CASE WHEN T.BITSAAT = '' THEN NULL " +
                                                  "			when isdate(BITTARIH + ' ' + BITSAAT) = 0 " +
                                                  "			then null ELSE CONVERT(TIME(0), T.BITSAAT) END AS 'Bitiş Saati', " +
                                                  "	CASE WHEN B01T.BOMREC_KAYNAK0_BV = 0 THEN NULL ELSE B01T.BOMREC_KAYNAK0_BV END AS 'Birim Çevrim Süresi', " +
                                                  "	LTRIM(RTRIM(CASE WHEN B01T.BOMREC_KAYNAK0_BU = '' THEN NULL ELSE B01T.BOMREC_KAYNAK0_BU END)) AS 'Çevrim Süresi Birimi', " +
                                                  "	ROUND(CASE WHEN T.TOPLAMMIKTAR = 0 THEN NULL ELSE T.TOPLAMMIKTAR END, 2) AS 'Toplam MPS Miktarı', " +
                                                  "	ROUND(CASE WHEN T.URETILENMIKTAR = 0 THEN NULL ELSE T.URETILENMIKTAR END, 2) AS 'Üretilen MPS Miktarı', " +
                                                  "	ROUND(CASE WHEN T.BAKIYEMIKTAR = 0 THEN NULL ELSE T.BAKIYEMIKTAR END, 2) AS 'Bakiye MPS Miktarı' " +
                                                  "FROM " +
                                                  "( " +
                                                  "	SELECT " +
                                                  "		CONVERT(BIT, CASE WHEN ACIK_KAPALI = '' THEN 1 ELSE 0 END) AS 'ACIKKAPALI', " +
                                                  "		M10E.EVRAKNO AS 'EVRAKNO', " +
                                                  "		M10E.MAMULSTOKKODU AS 'KOD', " +
                                                  "		S0.AD AS 'AD', " +
                                                  "		ISNULL " +
                                                  "		( " +
                                                  "			( " +
                                                  "				SELECT TOP 1 M10T.JOBNO " +
                                                  "				FROM MMPS10T M10T " +
                                                  "					LEFT JOIN IMLT00 I0 ON I0.KOD = M10T.R_KAYNAKKODU " +
                                                  "				WHERE M10T.EVRAKNO = M10E.EVRAKNO " +
                                                  "				AND M10T.R_KAYNAKTYPE = 'I' " +
                                                  "				AND LTRIM(RTRIM(I0.GK_6)) = 'D-02' " +
                                                  "				ORDER BY M10T.SRNUM " +
                                                  "			), " +
                                                  "			( " +
                                                  "				SELECT TOP 1 JOBNO " +
                                                  "				FROM MMPS10T M10T " +
                                                  "				WHERE M10T.EVRAKNO = M10E.EVRAKNO " +
                                                  "				AND M10T.R_KAYNAKTYPE = 'I' " +
                                                  "				ORDER BY SRNUM " +
                                                  "			) " +
                                                  "		) AS 'MPSARTNO', " +
                                                  "		M10E.CREA_TARIH, " +
                                                  "		M10E.CREA_SAAT, " +
                                                  "		M10E.REFTARIH1 AS 'BASTARIH', " +
                                                  "		M10E.REFTARIH2 AS 'BITTARIH', " +
                                                  "		M10E.REFTEXT02 AS 'BASSAAT', " +
                                                  "		M10E.REFTEXT03 AS 'BITSAAT', " +
                                                  "		M10E.SF_TOPLAMMIKTAR AS 'TOPLAMMIKTAR', " +
                                                  "		M10E.SF_MGILE_URETILEN AS 'URETILENMIKTAR', " +
                                                  "		M10E.SF_BAKIYEMIKTAR AS 'BAKIYEMIKTAR' " +
                                                  "	FROM MMPS10E M10E " +
                                                  "		LEFT JOIN STOK00 S0 ON S0.KOD = M10E.MAMULSTOKKODU " +
                                                  "	WHERE M10E.ACIK_KAPALI <> 'K' " +

                                                  "	UNION ALL " +

                                                  "	SELECT " +
                                                  "		CONVERT(BIT, CASE WHEN ACIK_KAPALI = '' THEN 1 ELSE 0 END) AS 'ACIKKAPALI', " +
                                                  "		M10E.EVRAKNO AS 'EVRAKNO', " +
                                                  "		M10E.MAMULSTOKKODU AS 'KOD', " +
                                                  "		S0.AD AS 'AD', " +
                                                  "		ISNULL " +
                                                  "		( " +
                                                  "			( " +
                                                  "				SELECT TOP 1 M10T.JOBNO " +
                                                  "				FROM MMPS10T M10T " +
                                                  "					LEFT JOIN IMLT00 I0 ON I0.KOD = M10T.R_KAYNAKKODU " +
                                                  "				WHERE M10T.EVRAKNO = M10E.EVRAKNO " +
                                                  "				AND M10T.R_KAYNAKTYPE = 'I' " +
                                                  "				AND LTRIM(RTRIM(I0.GK_6)) = 'D-02' " +
                                                  "				ORDER BY M10T.SRNUM " +
                                                  "			), " +
                                                  "			( " +
                                                  "				SELECT TOP 1 JOBNO " +
                                                  "				FROM MMPS10T M10T " +
                                                  "				WHERE M10T.EVRAKNO = M10E.EVRAKNO " +
                                                  "				AND M10T.R_KAYNAKTYPE = 'I' " +
                                                  "				ORDER BY SRNUM " +
                                                  "			) " +
                                                  "		) AS 'MPSARTNO', " +
                                                  "		M10E.CREA_TARIH, " +
                                                  "		M10E.CREA_SAAT, " +
                                                  "		M10E.REFTARIH1 AS 'BASTARIH', " +
                                                  "		M10E.REFTARIH2 AS 'BITTARIH', " +
                                                  "		M10E.REFTEXT02 AS 'BASSAAT', " +
                                                  "		M10E.REFTEXT03 AS 'BITSAAT', " +
                                                  "		M10E.SF_TOPLAMMIKTAR AS 'TOPLAMMIKTAR', " +
                                                  "		M10E.SF_MGILE_URETILEN AS 'URETILENMIKTAR', " +
                                                  "		M10E.SF_BAKIYEMIKTAR AS 'BAKIYEMIKTAR' " +
                                                  "	FROM " +
                                                  "	( " +
                                                  "		SELECT " +
                                                  "			ROW_NUMBER() OVER(PARTITION BY MAMULSTOKKODU ORDER BY EVRAKNO DESC) AS SATIRNO, " +
                                                  "			EVRAKNO, " +
                                                  "			MAMULSTOKKODU " +
                                                  "		FROM MMPS10E " +
                                                  "		WHERE ACIK_KAPALI = 'K' " +
                                                  "		AND SF_URETILEN > 0 " +
                                                  "	) T " +
                                                  "		LEFT JOIN MMPS10E M10E ON M10E.EVRAKNO = T.EVRAKNO " +
                                                  "		LEFT JOIN STOK00 S0 ON S0.KOD = M10E.MAMULSTOKKODU " +
                                                  "	WHERE SATIRNO <= 5 " +
                                                  ") T " +
                                                  "	LEFT JOIN MMPS10T M10T ON M10T.JOBNO = T.MPSARTNO " +
                                                  "	LEFT JOIN BOMU01E B01E ON B01E.MAMULCODE = T.KOD " +
                                                  "	LEFT JOIN BOMU01T B01T ON B01T.EVRAKNO = B01E.EVRAKNO AND B01T.BOMREC_SIRANO = M10T.R_SIRANO AND B01T.BOMREC_KAYNAKCODE = M10T.R_KAYNAKKODU "  +
                                                  "	LEFT JOIN IMLT00 I0 ON I0.KOD = M10T.R_KAYNAKKODU " +
                                                  "	LEFT JOIN IMLT01 I1 ON I1.KOD = M10T.R_OPERASYON " +
                                                  "ORDER BY T.ACIKKAPALI DESC, T.EVRAKNO DESC; " +
                                                  "", true);

            // The query's aliases become the field names of the generated columns, so every later
            // lookup such as Columns["Stok Kodu"] depends on those exact Turkish aliases. Start
            // and end times are NULL when the date plus time text does not pass ISDATE. The cycle
            // time comes from the BOM line that matches the product code, the routing line's
            // sequence number and its resource code.
            gcDIZAYN_Planning_Workorders.DataSource = dtWorkorders;

            // Runs after binding so it works on the freshly generated columns; the footer setting
            // that follows is assigned afterwards, so its value is the one in effect.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_Planning_Workorders);
            gvDIZAYN_Planning_Workorders.OptionsView.ShowFooter = false;

            gvDIZAYN_Planning_Workorders.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
            gvDIZAYN_Planning_Workorders.Appearance.HeaderPanel.Font = new Font("Tahoma", 9, FontStyle.Bold);
            // Makes the column header row taller than the default so there is more room for the
            // long captions.
            gvDIZAYN_Planning_Workorders.ColumnPanelRowHeight = 40;

            // An exact-match auto filter, so the code set in the filter row below selects only
            // that product. For example, "152.001" does not also show "152.0010" as a prefix or
            // contains match would.
            gvDIZAYN_Planning_Workorders.Columns["Stok Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;

            if (gvDIZAYN_Planning_Workorders.Columns.Count > 0) {
                // The stock code and name are hidden, but the filter row value set below still
                // applies to the hidden "Stok Kodu" column.
                gvDIZAYN_Planning_Workorders.Columns["Stok Kodu"].Visible = false;
                gvDIZAYN_Planning_Workorders.Columns["Stok Adı"].Visible = false;


                // Only columns whose .NET type is double get numeric formatting and a sum; numeric
                // columns of any other type keep the default display.
                foreach (GridColumn column in gvDIZAYN_Planning_Workorders.Columns) {
                    if (column.ColumnType == typeof(double)) {
                        // "{0:n0}" shows group separators and no decimals, so 1234.56 is displayed
                        // as "1,235" (separators follow the current culture), even though the
                        // query rounds to two places.
                        uf.NumericColumn(gvDIZAYN_Planning_Workorders, column.FieldName, "{0:n0}");
                        // The sum belongs to the footer, which is hidden above, so the total
                        // appears only if the footer is turned on.
                        uf.NumericColumnSummary(gvDIZAYN_Planning_Workorders, column.FieldName, "{0:n0}", SummaryItemType.Sum);
                    }
                }

                // Sets a single space as the first filter value, which is what remains in the
                // filter row when no sales order row is focused.
                gvDIZAYN_Planning_Workorders.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
                // Both checks are needed before reading a value: the sales grid must have data
                // rows, and the focused handle must be a data row. Negative handles belong to
                // group or special rows, such as the auto filter row itself.
                if (gvDIZAYN_Planning_SalesOrders.DataRowCount > 0) {
                    if (gvDIZAYN_Planning_SalesOrders.FocusedRowHandle > -1) {
                        // The code is trimmed because the work order query trims its stock codes,
                        // and the exact-match filter would otherwise miss values with trailing
                        // spaces.
                        gvDIZAYN_Planning_Workorders.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", gvDIZAYN_Planning_SalesOrders.GetRowCellValue(gvDIZAYN_Planning_SalesOrders.FocusedRowHandle, "Stok Kodu").ToString().Trim());
                    }
                }
            }

            // Closes the overlay opened at the start; control reaches this point only after every
            // step above has run.
            SplashScreenManager.CloseOverlayForm(overlayHandle);
        }
        #endregion

        #region Purchase Orders Details
        /// <summary>
        /// Follows the same rebuild, format and filter sequence as PopulateWorkorders, but for
        /// purchase order lines. The grid ends up filtered to the stock code of the focused sales
        /// order.
        /// </summary>
        private void PopulatePurchaseOrders() {
            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });
            gcDIZAYN_Planning_PurchaseOrdersDetails.DataSource = null;
            gvDIZAYN_Planning_PurchaseOrdersDetails.Columns.Clear();
            // The first branch lists every purchase order line not marked 'K'. The second branch
            // adds one row for each recipe component of the ordered item that has input type 'H'
            // and a code starting with 151 or 152. That row carries the component's code and name,
            // and its quantities are scaled by BOMREC_KAYNAK0. For example, 100 ordered and 40
            // received with a factor of 0.5 gives 50, 20 and a balance of 30. The WHERE condition
            // on recipe columns drops lines that have no matching recipe row. Zero quantities
            // become NULL, and rows are sorted by revised delivery date, then by article number.
            dtPurchaseOrdersDetails = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(T.EVRAKNO)) AS 'Sipariş No', LTRIM(RTRIM(T.ARTNO)) AS 'Sipariş Artikel No', LTRIM(RTRIM(T.CHKOD)) AS 'Tedarikçi Cari Hesap Kodu', LTRIM(RTRIM(T.CHAD)) AS 'Tedarikçi Cari Hesap Adı', LTRIM(RTRIM(T.KOD)) AS 'Stok Kodu', LTRIM(RTRIM(T.AD)) AS 'Stok Adı', LTRIM(RTRIM(T.D_ID)) AS 'Tedarikçi Stok Kodu', CONVERT(DATE, T.REV_RTESTARIH) AS 'Revize Teslim Tarihi', LTRIM(RTRIM(BIRIM)) AS 'Birim', CASE WHEN T.SF_MIKTAR = 0 THEN NULL ELSE T.SF_MIKTAR END AS 'Toplam Sipariş Miktarı', CASE WHEN T.SF_NETKAPANANMIK = 0 THEN NULL ELSE T.SF_NETKAPANANMIK END AS 'Sevk Edilen Miktar', CASE WHEN T.SF_BAKIYE = 0 THEN NULL ELSE T.SF_BAKIYE END AS 'Bakiye Miktar'  FROM    ( SELECT S46T.EVRAKNO, S46T.ARTNO, S46T.CH_KODU AS 'CHKOD', C0.AD AS 'CHAD', S46T.KOD, S0.AD, S0.IUNIT AS 'BIRIM', S46T.SF_MIKTAR, S46T.SF_NETKAPANANMIK, S46T.SF_MIKTAR - S46T.SF_NETKAPANANMIK AS 'SF_BAKIYE', S46T.REV_RTESTARIH, S46T.D_ID FROM STOK46T S46T LEFT JOIN STOK00 S0 ON S0.KOD = S46T.KOD LEFT JOIN CARI00 C0 ON C0.KOD = S46T.CH_KODU WHERE S46T.ACIKKAPALI <> 'K'   UNION ALL   SELECT S46T.EVRAKNO, S46T.ARTNO, S46T.CH_KODU AS 'CHKOD', C0.AD AS 'CHAD', R.BOMREC_KAYNAKCODE AS 'KOD', S0.AD, S0.IUNIT AS 'BIRIM', S46T.SF_MIKTAR * R.BOMREC_KAYNAK0, S46T.SF_NETKAPANANMIK * R.BOMREC_KAYNAK0, (S46T.SF_MIKTAR - S46T.SF_NETKAPANANMIK) * R.BOMREC_KAYNAK0 AS 'SF_BAKIYE', S46T.REV_RTESTARIH, S46T.D_ID  FROM STOK46T S46T  LEFT JOIN _RECETE R ON R.BOMREC_CODE = S46T.KOD LEFT JOIN STOK00 S0 ON S0.KOD = R.BOMREC_KAYNAKCODE LEFT JOIN CARI00 C0 ON C0.KOD = S46T.CH_KODU WHERE S46T.ACIKKAPALI <> 'K' AND R.BOMREC_INPUTTYPE = 'H' AND LEFT(R.BOMREC_KAYNAKCODE, 3) IN('152', '151')  ) T ORDER BY T.REV_RTESTARIH, ARTNO;  ", true);

            // Binding after the columns were cleared above lets the view create its columns from
            // the aliases in the query.
            gcDIZAYN_Planning_PurchaseOrdersDetails.DataSource = dtPurchaseOrdersDetails;

            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_Planning_PurchaseOrdersDetails);
            gvDIZAYN_Planning_PurchaseOrdersDetails.OptionsView.ShowFooter = false;

            gvDIZAYN_Planning_PurchaseOrdersDetails.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
            gvDIZAYN_Planning_PurchaseOrdersDetails.Appearance.HeaderPanel.Font = new Font("Tahoma", 9, FontStyle.Bold);
            gvDIZAYN_Planning_PurchaseOrdersDetails.ColumnPanelRowHeight = 40;

            // Filtering on "Stok Kodu" matches both the purchase lines of that item and the
            // component rows whose component code is that item, because component rows carry the
            // component code in this column.
            gvDIZAYN_Planning_PurchaseOrdersDetails.Columns["Stok Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;

            // The check comes after the column lookup above, so it guards only the hiding,
            // formatting and filtering steps inside the block.
            if (gvDIZAYN_Planning_PurchaseOrdersDetails.Columns.Count > 0) {
                gvDIZAYN_Planning_PurchaseOrdersDetails.Columns["Stok Kodu"].Visible = false;
                gvDIZAYN_Planning_PurchaseOrdersDetails.Columns["Stok Adı"].Visible = false;

                // Formats and sums the double-typed quantity columns the same way as in the work
                // order grid; the sums sit in the hidden footer.
                foreach (GridColumn column in gvDIZAYN_Planning_PurchaseOrdersDetails.Columns) {
                    if (column.ColumnType == typeof(double)) {
                        uf.NumericColumn(gvDIZAYN_Planning_PurchaseOrdersDetails, column.FieldName, "{0:n0}");
                        uf.NumericColumnSummary(gvDIZAYN_Planning_PurchaseOrdersDetails, column.FieldName, "{0:n0}", SummaryItemType.Sum);
                    }
                }

                // Starts from the placeholder value; the block below replaces it only when a sales
                // order data row is focused.
                gvDIZAYN_Planning_PurchaseOrdersDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
                if (gvDIZAYN_Planning_SalesOrders.DataRowCount > 0) {
                    if (gvDIZAYN_Planning_SalesOrders.FocusedRowHandle > -1) {
                        // The trimmed code from the focused sales order row must equal the trimmed
                        // "Stok Kodu" values produced by the query for the exact-match filter to
                        // keep any row.
                        gvDIZAYN_Planning_PurchaseOrdersDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", gvDIZAYN_Planning_SalesOrders.GetRowCellValue(gvDIZAYN_Planning_SalesOrders.FocusedRowHandle, "Stok Kodu").ToString().Trim());
                    }
                }
            }

            // Removes the overlay shown at the start of this method.
            SplashScreenManager.CloseOverlayForm(overlayHandle);
        }
        #endregion

        /// <summary>
        /// Shows a fixed message box and does nothing else; no order is created and no grid is
        /// changed.
        /// </summary>
        private void btnCreatePurchaseOrder_Click(object sender, EventArgs e) {
            XtraMessageBox.Show("HENÜZ AKTİF DEĞİL!");
        }

        /// <summary>
        /// Reads the control from sender rather than a field, so the same handler can serve any
        /// CheckEdit it is attached to.
        /// </summary>
        private void ceKGIncluded_CheckedChanged(object sender, EventArgs e) {
            DevExpress.XtraEditors.CheckEdit checkEdit = sender as DevExpress.XtraEditors.CheckEdit;
            // A checked box gets a dark green background with white text, and an unchecked box
            // returns to a transparent background with black text, so the two states are easy to
            // tell apart at a glance.
            if (checkEdit.Checked) {
                checkEdit.BackColor = Color.DarkGreen;
                checkEdit.ForeColor = Color.White;
            }
            else {
                checkEdit.BackColor = Color.Transparent;
                checkEdit.ForeColor = Color.Black;
            }
        }
    }
}
