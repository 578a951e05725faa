/*
 * Adds a row context menu to the dough productions grid that opens ERP modules and reports for the
 * clicked row's stock, and a button that closes the loaded work order in the ERP database. The
 * close action writes the closed flag to three tables keyed by the work order number, then clears
 * the lookup and refills it from the same ERP connection, so the closed order shows up as closed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;

namespace Pelroto.Forms.Sections.Planning.FormsDIZAYN_Planning
{
    public partial class DIZAYN_PlanningSaveWorkorder : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// Adds menu items only for a right-click on a row, not on headers, footers or empty grid
        /// space.
        /// </summary>
        private void gvDIZAYN_PlanningSaveWorkorder_DoughProductions_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {

                    // Negative row handles are not data rows (for example group rows or the new
                    // item row), so no menu is built for them.
                    if (view.FocusedRowHandle > -1)
                    {
                        // The stock code is read once here and captured by the lambdas below. A
                        // menu item therefore uses the code of the row that was right-clicked,
                        // even if focus moves before it is chosen.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        string Current = "";

                        // These three items pass a column name and module code and start the same
                        // ERP executable under the company's application path. The stock, machine
                        // and work report numbers are taken from the view's row.
                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Tezgah Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tezgah Kodu", "IMLT00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("ERP Çalışma Bildirimi", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Çalışma Bildirimi No", "SFDC32", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                        // Current stays an empty string, so the sales order report is filtered by
                        // stock only.
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current: Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Fiyatlar", (subsender, sube) => uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, "")));
                        e.Menu.Items.Add(new DXMenuItem("Depo Mevcutları", (subsender, sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, STOKistasyonu: Stock, STOK: Stock, ReyonKodu: "", DepoKodu: "")));
                        // Both range ends are the current moment.
                        e.Menu.Items.Add(new DXMenuItem("Final Kontrol", (subsender, sube) => uf.DIZAYN_FinalControl(subsender, sube, STOKistasyonu: "", VARYANTURUN: "", URET: Stock, SIPSTOK: Stock, ILKTARIH: DateTime.Now, SONTARIH: DateTime.Now)));
                        // The range starts on the first of January of the year held in the ERP
                        // period. It ends now.
                        e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                    }
                }
            }
        }

        /// <summary>
        /// Needs a loaded work order number and a Yes confirmation before anything is written.
        /// </summary>
        private void btnCloseWorkorder_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(this.glueWorkorderNo.Text))
            {
                XtraMessageBox.Show("İş Emri Yükleyin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DialogResult result = XtraMessageBox.Show($"{this.glueWorkorderNo.Text} Numaralı İş Emrini Kapatmak İstediğinize Emin misiniz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Sets the closed flag in three tables, all matched on the trimmed document
                    // number. Single quotes are doubled so that the typed number stays inside the
                    // SQL literal.
                    dbt.Run_RunSQLQueryERP($@"update MMPS10E SET ACIK_KAPALI = 'K' WHERE LTRIM(RTRIM(EVRAKNO)) = '{this.glueWorkorderNo.Text.Trim().Replace("'", "''")}'", true);
                    dbt.Run_RunSQLQueryERP($@"update MMPS10TM SET ACIK_KAPALI = 'K' WHERE LTRIM(RTRIM(EVRAKNO)) = '{this.glueWorkorderNo.Text.Trim().Replace("'", "''")}'", true);
                    dbt.Run_RunSQLQueryERP($@"update MMPS10T SET ACIK_KAPALI = 'K',R_ACIK_KAPALI = 'K' WHERE LTRIM(RTRIM(EVRAKNO)) = '{this.glueWorkorderNo.Text.Trim().Replace("'", "''")}'", true);

                    XtraMessageBox.Show($"{this.glueWorkorderNo.Text.Trim()} Numaralı İş Emri Kapatıldı.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // The selection is cleared before the data source is replaced, so the closed
                    // order is no longer shown as the current value.
                    this.glueWorkorderNo.EditValue = null;

                    // Reloads every work order, open and closed, newest number first. A zero
                    // rounded quantity is shown as empty. Start and end times are built from a
                    // date column, a time text and ":00", and become NULL when ISDATE rejects the
                    // result.
                    this.glueWorkorderNo.Properties.DataSource = dbt.Run_RunSQLQueryERP($@"SELECT LTRIM(RTRIM(M10E.EVRAKNO)) AS 'İş Emri No',
CASE WHEN M10E.CREA_TARIH <> '' AND M10E.CREA_SAAT <> '' THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.CREA_TARIH)))+' '+LTRIM(RTRIM(M10E.CREA_SAAT))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Yaratılma Tarihi',
CONVERT(BIT, CASE WHEN M10E.ACIK_KAPALI = 'K' THEN 0 ELSE 1 END) AS 'Açık / Kapalı',
LTRIM(RTRIM(M10E.MAMULSTOKKODU)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı',
CASE WHEN ROUND(M10E.SF_BAKIYEMIKTAR,0) = 0 THEN NULL ELSE ROUND(M10E.SF_BAKIYEMIKTAR,0) END AS 'Bakiye Miktar',
CASE WHEN ROUND(M10E.SF_URETILEN,0) = 0 THEN NULL ELSE ROUND(M10E.SF_URETILEN,0) END AS 'Üretilen Miktar',
CASE WHEN ROUND(M10E.SF_TOPLAMMIKTAR,0) = 0 THEN NULL ELSE ROUND(M10E.SF_TOPLAMMIKTAR,0) END AS 'Toplam İş Emri Miktarı',
LTRIM(RTRIM(M10E.SF_SF_UNIT)) AS 'Birim',
CASE WHEN ISDATE(LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH1)))+' '+LTRIM(RTRIM(M10E.REFTEXT02))+':00') = 1 THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH1)))+' '+LTRIM(RTRIM(M10E.REFTEXT02))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Başlangıç Tarihi',
CASE WHEN ISDATE(LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH2)))+' '+LTRIM(RTRIM(M10E.REFTEXT03))+':00') = 1 THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH2)))+' '+LTRIM(RTRIM(M10E.REFTEXT03))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Bitiş Tarihi'
FROM MMPS10E M10E LEFT JOIN STOK00 S0 ON S0.KOD = M10E.MAMULSTOKKODU ORDER BY M10E.EVRAKNO DESC; ", true);
                }
            }
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
