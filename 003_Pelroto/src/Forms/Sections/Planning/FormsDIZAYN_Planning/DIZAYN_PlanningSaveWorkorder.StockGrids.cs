/*
 * Fills three grids on the planning work-order form for one stock item (sales transactions, MPS
 * work orders and raw materials) and keeps the work-order quantity equal to batch quantity times
 * batch size. Each loader runs the same sequence: unbind the grid and clear its columns, bind a
 * fresh database result, run uf.PrepareGrid for the current user, set header font and height, then
 * hide fixed columns and format double columns by field name. LoadRawMaterials also reads
 * glueWorkorderNo, so its result depends on whether a work order is selected when it is called.
 * The operator lookup handler copies the chosen person's name into teOperatorName.
 */
namespace Pelroto.Forms.Sections.Planning.FormsDIZAYN_Planning
{
    using System;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Pelroto.Classes;
    using System.Windows.Forms;
    using System.Data;
    using DevExpress.XtraGrid.Views.Base;
    using System.Drawing;
    using System.Drawing.Imaging;
    using DevExpress.Utils.Drawing;
    using VirtualPrintEngine;
    using DevExpress.Spreadsheet;
    using System.Media;
    using DevExpress.Spreadsheet.Charts;
    using DevExpress.XtraCharts;
    using DevExpress.XtraLayout;
    using DevExpress.XtraPdfViewer;
    using DevExpress.XtraReports.UI;

    public partial class DIZAYN_PlanningSaveWorkorder : CustomXtraForm
    {
        /// <summary>
        /// Stock must be non-null and, when it starts with "D", at least two characters long, since
        /// Substring(2, Length - 2) is called; a "D" code that is not already "DK" gets its first
        /// two characters replaced by "DK", so "DX123" becomes "DK123" while "DK123" stays
        /// unchanged.
        /// </summary>
        private void LoadSalesTransactions(string Stock)
        {
            if (Stock.StartsWith("D") && !Stock.StartsWith("DK"))
                Stock = "DK" + Stock.Substring(2, Stock.Length - 2);

            // Unbinding and clearing the columns first makes the view build its columns from the
            // new result's schema instead of keeping those of the previous stock.
            gcDIZAYN_PlanningSaveWorkorder_SalesTransactions.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns.Clear();
            // The normalised stock code is passed as both of the first two arguments, and "" and
            // "ZZZ" fill the remaining two pairs.
            gcDIZAYN_PlanningSaveWorkorder_SalesTransactions.DataSource =
                dbt.Sales_IXRARIA_SalesTransactions(Stock, Stock, "", "ZZZ", "", "ZZZ");
            // PrepareGrid runs after binding so it acts on the columns the new data source
            // created.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PlanningSaveWorkorder_SalesTransactions);
            gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.OptionsView.ShowFooter = true;
            gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
            // This assignment replaces the 8-point font set on the line above, so headers show in
            // 9-point bold Tahoma.
            gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Appearance.HeaderPanel.Font = new Font("Tahoma", 9, FontStyle.Bold);
            gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.ColumnPanelRowHeight = 40;
            // Columns exist only if the call returned a schema; when they do, "Ürün Ağacı No" must
            // be among them, because the view's indexer is dereferenced without a null check.
            if (gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns.Count > 0)
            {
                gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns["Ürün Ağacı No"].Visible = false;
                for (int i = 0; i < gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns.Count; i++)
                {
                    // Only columns whose type name is exactly "System.Double" are formatted; the
                    // field-name tests run in order and the first match wins, so a name containing
                    // both "Miktar" and "Tutar" gets the "Miktar" branch.
                    if (gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns[i].FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_SalesTransactions, gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns[i].FieldName,
                                "{0:n2}");
                            // Quantity columns get a two-decimal sum in the footer; price
                            // ("Fiyat") columns get four decimals and rate ("Kur") columns two,
                            // neither with a footer sum.
                            uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_SalesTransactions, gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                           
                        }
                        else if (gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns[i].FieldName.Contains("Fiyat"))
                        {
                            uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_SalesTransactions, gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns[i].FieldName,
                                "{0:n4}");
                        }
                        else if (gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns[i].FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_SalesTransactions, gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns[i].FieldName,
                                "{0:n2}");
                        }
                        else if (gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns[i].FieldName.Contains("Tutar"))
                        {
                            uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_SalesTransactions, gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns[i].FieldName,
                                "{0:n2}");
                            // Amount ("Tutar") columns, like quantity columns, show two decimals
                            // and a footer sum.
                            uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_SalesTransactions, gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lists the MPS documents for one finished stock code: every one whose ACIK_KAPALI is not
        /// 'K', plus at most the five highest-numbered 'K' ones that have SF_URETILEN above zero.
        /// </summary>
        private void LoadWorkorders(string Stock)
        {
            // The stock code is concatenated into the SQL text, so single quotes are doubled and
            // null becomes an empty string before it is inserted.
            string safeStock = (Stock ?? "").Replace("'", "''");
            // Unbinding and clearing the columns makes the view rebuild them from this query's
            // result.
            gcDIZAYN_PlanningSaveWorkorder_Workorders.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_Workorders.Columns.Clear();
            // For each document one job line is picked: the lowest-SRNUM 'I' line whose resource
            // has GK_6 'D-02', otherwise the lowest-SRNUM 'I' line of any resource; machine,
            // operation and BOM cycle time come from that line. Empty date or time strings, and
            // times that fail isdate with their date, become NULL, and zero quantities become
            // NULL. The flag column is 1 only where ACIK_KAPALI is empty, and rows sort by that
            // flag descending, then by document number descending.
            gcDIZAYN_PlanningSaveWorkorder_Workorders.DataSource =
                dbt.Run_RunSQLQueryERP(
                     " SELECT T.ACIKKAPALI AS 'Açık / Kapalı',LTRIM(RTRIM(T.EVRAKNO)) AS 'MPS No', CASE WHEN T.CREA_TARIH = '' THEN NULL ELSE CONVERT(DATE, T.CREA_TARIH) END AS 'MPS Oluşturma Tarihi', CASE WHEN T.CREA_SAAT = '' THEN NULL ELSE CONVERT(TIME(0), T.CREA_SAAT) END AS 'MPS Oluşturma Saati', LTRIM(RTRIM(T.KOD)) AS 'Stok Kodu', LTRIM(RTRIM(T.AD)) AS 'Stok Adı', LTRIM(RTRIM(M10T.R_KAYNAKKODU)) AS 'Tezgah Kodu', LTRIM(RTRIM(I0.AD)) AS 'Tezgah Adı', LTRIM(RTRIM(M10T.R_OPERASYON)) AS 'Operasyon Kodu', LTRIM(RTRIM(I1.AD)) AS 'Operasyon Adı', CASE WHEN T.BASTARIH = '' THEN NULL ELSE CONVERT(DATE, T.BASTARIH) END AS 'Başlangıç Tarihi', CASE WHEN T.BITTARIH = '' THEN NULL ELSE CONVERT(DATE, T.BITTARIH) END AS 'Bitiş Tarihi', CASE WHEN T.BASSAAT = '' THEN NULL when isdate(BASTARIH + ' ' + BASSAAT ) = 0 then null ELSE CONVERT(TIME(0), T.BASSAAT) END AS 'Başlangıç Saati', CASE WHEN T.BITSAAT = '' THEN NULL when isdate(BITTARIH + ' ' + BITSAAT) = 0 then null ELSE CONVERT(TIME(0), T.BITSAAT) END AS 'Bitiş Saati', CASE WHEN B01T.BOMREC_KAYNAK0_BV = 0 THEN NULL ELSE B01T.BOMREC_KAYNAK0_BV END AS 'Birim Çevrim Süresi', LTRIM(RTRIM(CASE WHEN B01T.BOMREC_KAYNAK0_BU = '' THEN NULL ELSE B01T.BOMREC_KAYNAK0_BU END)) AS 'Çevrim Süresi Birimi', ROUND(CASE WHEN T.TOPLAMMIKTAR = 0 THEN NULL ELSE T.TOPLAMMIKTAR END, 2) AS 'Toplam MPS Miktarı', ROUND(CASE WHEN T.URETILENMIKTAR = 0 THEN NULL ELSE T.URETILENMIKTAR END, 2) AS 'Üretilen MPS Miktarı', ROUND(CASE WHEN T.BAKIYEMIKTAR = 0 THEN NULL ELSE T.BAKIYEMIKTAR END, 2) AS 'Bakiye MPS Miktarı' FROM ( SELECT convert(bit,CASE WHEN ACIK_KAPALI = '' then 1 else 0 end )as 'ACIKKAPALI',M10E.EVRAKNO AS 'EVRAKNO', M10E.MAMULSTOKKODU AS 'KOD', S0.AD AS 'AD', ISNULL( ( SELECT TOP 1 M10T.JOBNO FROM MMPS10T M10T LEFT JOIN IMLT00 I0 ON I0.KOD = M10T.R_KAYNAKKODU WHERE M10T.EVRAKNO = M10E.EVRAKNO AND M10T.R_KAYNAKTYPE = 'I' AND LTRIM(RTRIM(I0.GK_6)) = 'D-02' ORDER BY M10T.SRNUM ), ( SELECT TOP 1 JOBNO FROM MMPS10T M10T WHERE M10T.EVRAKNO = M10E.EVRAKNO AND M10T.R_KAYNAKTYPE = 'I' ORDER BY SRNUM )) AS 'MPSARTNO', M10E.CREA_TARIH, M10E.CREA_SAAT, M10E.REFTARIH1 AS 'BASTARIH', M10E.REFTARIH2 AS 'BITTARIH', M10E.REFTEXT02 AS 'BASSAAT', M10E.REFTEXT03 AS 'BITSAAT', M10E.SF_TOPLAMMIKTAR AS 'TOPLAMMIKTAR', M10E.SF_MGILE_URETILEN AS 'URETILENMIKTAR', M10E.SF_BAKIYEMIKTAR AS 'BAKIYEMIKTAR' FROM MMPS10E M10E LEFT JOIN STOK00 S0 ON S0.KOD = M10E.MAMULSTOKKODU WHERE M10E.ACIK_KAPALI <> 'K' and MAMULSTOKKODU = '" + safeStock + "' UNION ALL SELECT convert(bit,CASE WHEN ACIK_KAPALI = '' then 1 else 0 end )as 'ACIKKAPALI', M10E.EVRAKNO AS 'EVRAKNO', M10E.MAMULSTOKKODU AS 'KOD', S0.AD AS 'AD', ISNULL( ( SELECT TOP 1 M10T.JOBNO FROM MMPS10T M10T LEFT JOIN IMLT00 I0 ON I0.KOD = M10T.R_KAYNAKKODU WHERE M10T.EVRAKNO = M10E.EVRAKNO AND M10T.R_KAYNAKTYPE = 'I' AND LTRIM(RTRIM(I0.GK_6)) = 'D-02' ORDER BY M10T.SRNUM ), ( SELECT TOP 1 JOBNO FROM MMPS10T M10T WHERE M10T.EVRAKNO = M10E.EVRAKNO AND M10T.R_KAYNAKTYPE = 'I' ORDER BY SRNUM )) AS 'MPSARTNO', M10E.CREA_TARIH, M10E.CREA_SAAT, M10E.REFTARIH1 AS 'BASTARIH', M10E.REFTARIH2 AS 'BITTARIH', M10E.REFTEXT02 AS 'BASSAAT', M10E.REFTEXT03 AS 'BITSAAT', M10E.SF_TOPLAMMIKTAR AS 'TOPLAMMIKTAR', M10E.SF_MGILE_URETILEN AS 'URETILENMIKTAR', M10E.SF_BAKIYEMIKTAR AS 'BAKIYEMIKTAR' FROM ( SELECT ROW_NUMBER() OVER(PARTITION BY MAMULSTOKKODU ORDER BY EVRAKNO DESC) AS SATIRNO, EVRAKNO, MAMULSTOKKODU FROM MMPS10E WHERE ACIK_KAPALI = 'K' AND SF_URETILEN > 0 and MAMULSTOKKODU = '" + safeStock + "' ) T LEFT JOIN MMPS10E M10E ON M10E.EVRAKNO = T.EVRAKNO LEFT JOIN STOK00 S0 ON S0.KOD = M10E.MAMULSTOKKODU WHERE SATIRNO <= 5 ) T LEFT JOIN MMPS10T M10T ON M10T.JOBNO = T.MPSARTNO LEFT JOIN BOMU01E B01E ON B01E.MAMULCODE = T.KOD LEFT JOIN BOMU01T B01T ON B01T.EVRAKNO = B01E.EVRAKNO AND B01T.BOMREC_SIRANO = M10T.R_SIRANO AND B01T.BOMREC_KAYNAKCODE = M10T.R_KAYNAKKODU LEFT JOIN IMLT00 I0 ON I0.KOD = M10T.R_KAYNAKKODU LEFT JOIN IMLT01 I1 ON I1.KOD = M10T.R_OPERASYON ORDER BY T.ACIKKAPALI desc,T.EVRAKNO DESC; ", true);
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PlanningSaveWorkorder_Workorders);
            gvDIZAYN_PlanningSaveWorkorder_Workorders.OptionsView.ShowFooter = true;
            gvDIZAYN_PlanningSaveWorkorder_Workorders.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
            // The 9-point bold header font replaces the 8-point one set just before.
            gvDIZAYN_PlanningSaveWorkorder_Workorders.Appearance.HeaderPanel.Font = new Font("Tahoma", 9, FontStyle.Bold);
            gvDIZAYN_PlanningSaveWorkorder_Workorders.ColumnPanelRowHeight = 40;
            if (gvDIZAYN_PlanningSaveWorkorder_Workorders.Columns.Count > 0)
            {
                // Stock code and name are the same on every row here, so both are hidden; both
                // columns must exist whenever the result has columns.
                gvDIZAYN_PlanningSaveWorkorder_Workorders.Columns["Stok Kodu"].Visible = false;
                gvDIZAYN_PlanningSaveWorkorder_Workorders.Columns["Stok Adı"].Visible = false;
                foreach (GridColumn col in gvDIZAYN_PlanningSaveWorkorder_Workorders.Columns)
                {
                    // Every double column gets a whole-number format and a footer sum, even though
                    // the query rounds quantities to two decimals.
                    if (col.ColumnType == typeof(double))
                    {
                        uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_Workorders, col.FieldName, "{0:n0}");
                        uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_Workorders, col.FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                    }
                }
            }
        }

        /// <summary>
        /// Stock is used only in the bill-of-materials branch; when glueWorkorderNo has text, the
        /// rows depend on that order number alone.
        /// </summary>
        private void LoadRawMaterials(string Stock)
        {
            gcDIZAYN_PlanningSaveWorkorder_RawMaterials.DataSource = null;
            gvDIZAYN_PlanningSaveWorkorder_RawMaterials.Columns.Clear();
            // With a work order chosen, materials come from that order's lines of type 'H', and
            // the per-unit usage is the line quantity divided by the order total, so 50 over a
            // total of 200 gives 0.25; an order total of 0 leaves it empty. Without one, they come
            // from the bill of materials for the stock item, with no order number and no total usage.
            if (!string.IsNullOrWhiteSpace(glueWorkorderNo.Text.Trim()))
                gcDIZAYN_PlanningSaveWorkorder_RawMaterials.DataSource =
                    dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(M10T.EVRAKNO)) AS 'MPS No', LTRIM(RTRIM(M10T.R_KAYNAKKODU)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', LTRIM(RTRIM(S0.IUNIT)) AS 'Birim', M10T.R_MIKTAR0 / NULLIF(M10E.SF_TOPLAMMIKTAR, 0) AS 'Birim Kullanım Miktarı', M10T.R_MIKTAR0 AS 'Toplam Kullanım Miktarı' FROM MMPS10T M10T LEFT JOIN MMPS10E M10E ON M10E.EVRAKNO = M10T.EVRAKNO LEFT JOIN STOK00 S0 ON S0.KOD = M10T.R_KAYNAKKODU WHERE M10T.R_KAYNAKTYPE = 'H' AND LTRIM(RTRIM(M10T.EVRAKNO)) = '" + glueWorkorderNo.Text.Trim().Replace("'", "''") + "' ORDER BY M10T.EVRAKNO, M10T.SRNUM; ", true);
            else
                gcDIZAYN_PlanningSaveWorkorder_RawMaterials.DataSource =
                    dbt.Run_RunSQLQueryERP("SELECT convert(nvarchar(max),null) AS 'MPS No', LTRIM(RTRIM(B01T.BOMREC_KAYNAKCODE)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', LTRIM(RTRIM(S0.IUNIT)) AS 'Birim', convert(float,B01T.BOMREC_KAYNAK0) AS 'Birim Kullanım Miktarı', " + "convert(float,NULL) AS 'Toplam Kullanım Miktarı' FROM BOMU01T B01T LEFT JOIN BOMU01E B01E ON B01E.EVRAKNO = B01T.EVRAKNO LEFT JOIN STOK00 S0 ON S0.KOD = B01T.BOMREC_KAYNAKCODE WHERE B01T.BOMREC_INPUTTYPE = 'H' AND B01T.BOMREC_CODE = '" + (Stock ?? "").Replace("'", "''") + "' ORDER BY B01T.EVRAKNO, B01T.SRNUM; ", true);
            // PrepareGrid runs after whichever query was bound, so it sees the columns of that
            // result.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PlanningSaveWorkorder_RawMaterials);
            gvDIZAYN_PlanningSaveWorkorder_RawMaterials.OptionsView.ShowFooter = true;
            gvDIZAYN_PlanningSaveWorkorder_RawMaterials.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
            // The header ends up in 9-point bold; the 8-point font set above is overwritten.
            gvDIZAYN_PlanningSaveWorkorder_RawMaterials.Appearance.HeaderPanel.Font = new Font("Tahoma", 9, FontStyle.Bold);
            gvDIZAYN_PlanningSaveWorkorder_RawMaterials.ColumnPanelRowHeight = 40;
            if (gvDIZAYN_PlanningSaveWorkorder_RawMaterials.Columns.Count > 0)
            {
                // "MPS No" is hidden in both branches; in the bill-of-materials branch it is
                // always null.
                gvDIZAYN_PlanningSaveWorkorder_RawMaterials.Columns["MPS No"].Visible = false;
                foreach (GridColumn col in gvDIZAYN_PlanningSaveWorkorder_RawMaterials.Columns)
                {
                    if (col.ColumnType == typeof(double))
                    {
                        // Among double columns, "Birim Kullanım Miktarı" contains "Birim" and gets
                        // six decimals for small per-unit values such as 0.000125, while "Toplam
                        // Kullanım Miktarı" falls to the two-decimal branch; both get footer sums.
                        if (col.FieldName.Contains("Birim"))
                        {
                            uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_RawMaterials, col.FieldName, "{0:n6}");
                            uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_RawMaterials, col.FieldName, "{0:n6}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_PlanningSaveWorkorder_RawMaterials, col.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_PlanningSaveWorkorder_RawMaterials, col.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }
            }
        }

        private void teBatchQuantity_EditValueChanged(object sender, EventArgs e)
        {
            teWorkorderQuantity.EditValue = null;
            if (teBatchQuantity.EditValue != null && teBatchSize.EditValue != null)
                if (!string.IsNullOrWhiteSpace(teBatchQuantity.EditValue.ToString()) &&
                    !string.IsNullOrWhiteSpace(teBatchSize.EditValue.ToString()))
                    teWorkorderQuantity.EditValue =
                        Convert.ToDouble(teBatchQuantity.EditValue.ToString().Replace(".", ",")) *
                        Convert.ToDouble(teBatchSize.EditValue.ToString().Replace(".", ","));
        }

        /// <summary>
        /// Repeats the batch-quantity computation so that a change to either input recomputes
        /// teWorkorderQuantity.
        /// </summary>
        private void teBatchSize_EditValueChanged(object sender, EventArgs e)
        {
            teWorkorderQuantity.EditValue = null;
            if (teBatchQuantity.EditValue != null && teBatchSize.EditValue != null)
                if (!string.IsNullOrWhiteSpace(teBatchQuantity.EditValue.ToString()) &&
                    !string.IsNullOrWhiteSpace(teBatchSize.EditValue.ToString()))
                    teWorkorderQuantity.EditValue =
                        Convert.ToDouble(teBatchQuantity.EditValue.ToString().Replace(".", ",")) *
                        Convert.ToDouble(teBatchSize.EditValue.ToString().Replace(".", ","));
        }

        /// <summary>
        /// The sender is cast to GridLookUpEdit without a check, so this handler works only when
        /// attached to such an editor; the name is blanked first and then taken from the selected
        /// row's "Personel Adı", staying empty when no row is selected.
        /// </summary>
        private void glueOperatorCode_EditValueChanged(object sender, EventArgs e)
        {
            var s = sender as GridLookUpEdit;
            var r = s.GetSelectedDataRow() as DataRowView;
            teOperatorName.Text = null;
            if (r != null)
                teOperatorName.Text = r.Row["Personel Adı"].ToString();
        }

        /// <summary>
        /// The body is empty, so double-clicking this picture edit triggers nothing from this
        /// form's code.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The body is empty, so a double-click here takes no action.
        /// </summary>
        private void peMould_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
    }
}
