/*
 * Handles the buttons and grid events of the work-order planning form. Delete checks the SFDC32E
 * table for work reports, asks for confirmation, posts the number as XML to an HTTP service and
 * reads a Success/Message reply; on success it reloads the work-order lookup and closes the form.
 * Print starts D7APRUN.exe with a macro and the work-order number, and the product-tree button
 * opens a module through uf. The grid handlers colour rows or cells from status and percentage
 * columns and build right-click menus for the focused row's stock, customer or order. All read
 * Login.CurrentCompany, Login.CurrentUser and DBTasks.ERPConnectionInformations for paths,
 * credentials and the period.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using System.Xml;
using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Planning.FormsDIZAYN_Planning
{
    public partial class DIZAYN_PlanningSaveWorkorder : CustomXtraForm
    {
        #region Events

        /// <summary>
        /// Deletes the loaded work order in a fixed order: the local work-report check, then user
        /// confirmation, then the remote delete. The method is async void, so the UI thread stays
        /// free while the HTTP call and its reply are awaited.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            // The lookup's text decides whether a work order is loaded; a blank or whitespace-only
            // value stops here before any query or request is made.
            if (string.IsNullOrWhiteSpace(glueWorkorderNo.Text.Trim()))
            {
                XtraMessageBox.Show("İş Emri Yükleyin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Single quotes in the number are doubled so the text stays inside the SQL literal.
            // MPSNO is trimmed on both sides, so a stored value padded with spaces still matches
            // the trimmed lookup text.
            DataTable dtWorkDone = dbt.Run_RunSQLQueryERP("select * from SFDC32E WHERE LTRIM(RTRIM(MPSNO)) = '" + glueWorkorderNo.Text.Trim().Replace("'", "''") + "'", true);

            // Any matching row means work reports already exist for this order, and the delete is
            // refused without contacting the service.
            if (dtWorkDone.Rows.Count > 0)
            {
                XtraMessageBox.Show(glueWorkorderNo.Text.Trim() + " Numaralı İş Emrine Ait Çalışma Bildirimleri Mevcut.\n\n" + glueWorkorderNo.Text.Trim() + " Numaralı İş Emrini Silemezsiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // The prompt shows EditValue, while the checks above use Text; only an explicit Yes
            // continues.
            DialogResult dr = XtraMessageBox.Show(glueWorkorderNo.EditValue.ToString() + " Numaralı İş Emrini Silmek İstediğinize Emin misiniz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.Yes)
            {
                // The black overlay covers the form for the whole request and is closed after the
                // using block. Every exception inside the try is caught, so the overlay is also
                // removed when the service fails.
                IOverlaySplashScreenHandle oss = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions()
                {
                    BackColor = Color.Black
                });

                // The request body is a one-row DataTable. Its TableName becomes the element
                // wrapping each row, so the service receives a Workorder element that contains a
                // WorkorderNo element.
                DataTable dtWorkorder = new DataTable();

                dtWorkorder.TableName = "Workorder";

                dtWorkorder.Columns.Add("WorkorderNo");

                var rowWorkOrder = dtWorkorder.NewRow();

                rowWorkOrder["WorkorderNo"] = glueWorkorderNo.EditValue.ToString();

                dtWorkorder.Rows.Add(rowWorkOrder);

                using (StringWriter sw = new StringWriter())
                {
                    // A table that is not in a DataSet can still write itself as XML. The whole
                    // document is captured as a string and sent as the POST body.
                    dtWorkorder.WriteXml(sw);

                    string result = sw.ToString();

                    try
                    {
                        var client = new HttpClient();
                        // The XML is posted as StringContent, which defaults to text/plain in
                        // UTF-8. The host part comes from UsefulFunctions.Host, and the port and
                        // path are fixed.
                        var res = await client.PostAsync("http://" + UsefulFunctions.Host("203.0.113.1") + ":8182/deleteworkorder", new StringContent(result));
                        var resultstr = (await res.Content.ReadAsStringAsync()).ToString();

                        XmlDocument xmlDoc = new XmlDocument();
                        // With no resolver, LoadXml does not fetch DTDs or external entities named
                        // in the reply.
                        xmlDoc.XmlResolver = null;
                        xmlDoc.LoadXml(resultstr.ToString());

                        // Only the first Success and Message elements are read, through the text
                        // of their first child node. If either element or its child is missing, or
                        // the Success text is not "true" or "false" (case is ignored), an
                        // exception is thrown and shown by the catch below as an error.
                        bool resSuccess = Convert.ToBoolean(xmlDoc.GetElementsByTagName("Success")[0].ChildNodes.Item(0).InnerText.Trim());
                        string resMessage = xmlDoc.GetElementsByTagName("Message")[0].ChildNodes.Item(0).InnerText.Trim();

                        if (resSuccess)
                        {
                            XtraMessageBox.Show(resMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // After a successful delete the selection is cleared and the lookup's
                            // data source is queried again, so the deleted number no longer
                            // appears if the form is reopened.
                            glueWorkorderNo.EditValue = null;
                            // Zero quantities become NULL so they show as empty cells. Start and
                            // end times are built from a date column plus a text column with ":00"
                            // added, and become a value only when ISDATE accepts the result. For
                            // example, 2024-03-01 and "08:30" give 2024-03-01 08:30:00. Newest
                            // document numbers come first.
                            glueWorkorderNo.Properties.DataSource = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(M10E.EVRAKNO)) AS 'İş Emri No', CASE WHEN M10E.CREA_TARIH <> '' AND M10E.CREA_SAAT <> '' THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.CREA_TARIH)))+' '+LTRIM(RTRIM(M10E.CREA_SAAT))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Yaratılma Tarihi', CONVERT(BIT, CASE WHEN M10E.ACIK_KAPALI = 'K' THEN 0 ELSE 1 END) AS 'Açık / Kapalı', LTRIM(RTRIM(M10E.MAMULSTOKKODU)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', CASE WHEN ROUND(M10E.SF_BAKIYEMIKTAR, 0) = 0 THEN NULL ELSE ROUND(M10E.SF_BAKIYEMIKTAR, 0) END AS 'Bakiye Miktar', CASE WHEN ROUND(M10E.SF_URETILEN, 0) = 0 THEN NULL ELSE ROUND(M10E.SF_URETILEN, 0) END AS 'Üretilen Miktar', CASE WHEN ROUND(M10E.SF_TOPLAMMIKTAR, 0) = 0 THEN NULL ELSE ROUND(M10E.SF_TOPLAMMIKTAR, 0) END AS 'Toplam İş Emri Miktarı', LTRIM(RTRIM(M10E.SF_SF_UNIT)) AS 'Birim', CASE WHEN ISDATE(LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH1)))+' '+LTRIM(RTRIM(M10E.REFTEXT02))+':00') = 1 THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH1)))+' '+LTRIM(RTRIM(M10E.REFTEXT02))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Başlangıç Tarihi', CASE WHEN ISDATE(LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH2)))+' '+LTRIM(RTRIM(M10E.REFTEXT03))+':00') = 1 THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH2)))+' '+LTRIM(RTRIM(M10E.REFTEXT03))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Bitiş Tarihi' FROM MMPS10E M10E LEFT JOIN STOK00 S0 ON S0.KOD = M10E.MAMULSTOKKODU ORDER BY M10E.EVRAKNO DESC; ", true);
                            Close();
                        }
                        else
                        {
                            // A false Success keeps the form open and shows the service's own
                            // message as the error text.
                            XtraMessageBox.Show(resMessage, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                    catch (Exception EX)
                    {
                        // Network failures, non-XML replies and the parsing failures above all end
                        // here, and only the exception message is shown.
                        XtraMessageBox.Show(EX.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }

                SplashScreenManager.CloseOverlayForm(oss);
            }
        }
        private void btnWorkRecords_Click(object sender, EventArgs e)
        {
            // The analysis runs from 1 January two years before the ERP period up to now. A period
            // of "2024" gives 2022-01-01 as the start. The client, stock and operation codes from
            // the form's editors are passed as filters.
            uf.DIZAYN_ProductionAnalysis("", new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2, 1, 1), DateTime.Now, "", teClientCode.Text.Trim(), glueStockCode.Text.Trim(), teOperationCode.Text.Trim(), false, "");
        }

        private void btnbtnProjectDistribution_Click(object sender, EventArgs e)
        {

        }

        private void btnProcessControl_Click(object sender, EventArgs e)
        {

        }

        private void btnPrintWorkorder_Click(object sender, EventArgs e)
        {
            // Printing needs a selected work order; a blank lookup text stops before any process
            // is started.
            if (string.IsNullOrWhiteSpace(glueWorkorderNo.Text.Trim()))
            {
                XtraMessageBox.Show("İş Emri Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            string workorderNo = glueWorkorderNo.Text.Trim();

            // The number is placed inside a double-quoted argument. A quote inside it would end
            // that argument early, and a trailing backslash would escape the closing quote under
            // Windows argument parsing, so either case is refused.
            if (workorderNo.IndexOf('"') >= 0 || workorderNo.EndsWith("\\"))
            {
                XtraMessageBox.Show("İş Emri Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.CreateNoWindow = false;
            startInfo.UseShellExecute = false;
            // The runner path is built from the company's ERP application folder. The same
            // executable is used by every ERP module call in this class.
            startInfo.FileName = Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe";
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // This builds, for example, MRUN01 /RUN_MACRO:IXRARIA47A /PROCEDURE:Makro1
            // "/PROCEDURE_PAR1:<number>" /USER:.. /PASSWORD:.. /DB:_<company>_<period>. Only the
            // parameter carrying the work-order number is quoted, so the other values must not
            // contain spaces.
            startInfo.Arguments = "MRUN01" + " " + "/RUN_MACRO:IXRARIA47A" + " " + "/PROCEDURE:Makro1" + " " + "\"/PROCEDURE_PAR1:" + workorderNo + "\"" + " " + "/USER:" + Login.CurrentUser.ERPUsername + " " + "/PASSWORD:" + Login.CurrentUser.ERPPassword + " " + "/DB:" + "_" + Login.CurrentCompany.CompanyName + "_" + DBTasks.ERPConnectionInformations.Period;

            // The process is started and left running on its own: the form does not wait for it,
            // check its exit code or keep the Process object.
            Process.Start(startInfo);
        }

        private void btnProductionSlip_Click(object sender, EventArgs e)
        {

        }

        private void btnPrintContractWorkorder_Click(object sender, EventArgs e)
        {

        }

        private void btnPrintProductLabel_Click(object sender, EventArgs e)
        {

        }

        private void btnPrintWorkLabel_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region GridViews

        /// <summary>
        /// Opens the BOMU01 module for the product tree number. Nothing opens when the field is
        /// blank or whitespace.
        /// </summary>
        private void btnProductTree_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(teProductTreeNo.Text))
                return;

            // The untrimmed text of teProductTreeNo is passed on together with the runner path,
            // company name and period used by the other module calls.
            if (!string.IsNullOrWhiteSpace(teProductTreeNo.Text))
                uf.RunERPModuleLabel(sender, e, teProductTreeNo.Text, "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period);
        }

        private void gvDIZAYN_PlanningSaveWorkorder_Operations_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Negative row handles are excluded, so only data rows get colours.
            if (e.RowHandle > -1)
            {
                // Only the machine-parameter flag column is coloured: dark green for true and
                // maroon for false. A DBNull cell keeps the grid's default look.
                if (e.Column.FieldName == "Tezgah Çalışma Parametreleri Var mı?")
                {
                    if (e.CellValue != DBNull.Value)
                    {
                        if (Convert.ToBoolean(e.CellValue))
                        {
                            e.Appearance.BackColor = Color.DarkGreen;
                        }
                        else
                        {
                            e.Appearance.BackColor = Color.Maroon;
                        }
                    }
                }
            }
        }

        private void gvDIZAYN_PlanningSaveWorkorder_Operations_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            // Items are added only when the click is on a row, the menu is a row menu and a row
            // has focus.
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Each item passes the view and a column name to uf.RunERPModule along
                        // with the module code. Tezgah Kartı uses Tezgah Kodu with IMLT00, and
                        // Operasyon Kartı uses Operasyon Kodu with IMLT01.
                        e.Menu.Items.Add(new DXMenuItem("Tezgah Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tezgah Kodu", "IMLT00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        e.Menu.Items.Add(new DXMenuItem("Operasyon Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Operasyon Kodu", "IMLT01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                    }
                }
            }
        }

        private void gvDIZAYN_PlanningSaveWorkorder_Productions_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.RowHandle > -1)
            {
                // The whole row is coloured from its "Hedef (%)" value: 90 or more is light green,
                // 80 up to 90 is light yellow, and anything lower is pink. For example, 85 fails
                // the first test and passes the second, so the row is yellow.
                if (Convert.ToDouble(view.GetRowCellValue(e.RowHandle, "Hedef (%)")) >= 90)
                {
                    e.Appearance.BackColor = Color.FromArgb(204, 255, 204);
                }
                else if (Convert.ToDouble(view.GetRowCellValue(e.RowHandle, "Hedef (%)")) >= 80)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 255, 204);
                }
                else
                {
                    e.Appearance.BackColor = Color.LightPink;
                }
            }
        }

        private void gvDIZAYN_PlanningSaveWorkorder_Productions_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // The stock code is read once when the menu opens and captured by the item
                        // lambdas. Each item uses this value even if focus moves before the item
                        // is clicked.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        // The customer code stays empty for this grid, so the sales-orders item is
                        // filtered by stock only.
                        string Current = "";

                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        e.Menu.Items.Add(new DXMenuItem("Tezgah Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tezgah Kodu", "IMLT00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        e.Menu.Items.Add(new DXMenuItem("ERP Çalışma Bildirimi", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Çalışma Bildirimi No", "SFDC32", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));

                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock)));

                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock)));

                        e.Menu.Items.Add(new DXMenuItem("Fiyatlar", (subsender, sube) => uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, "")));

                        e.Menu.Items.Add(new DXMenuItem("Depo Mevcutları", (subsender, sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", "")));

                        // Final Kontrol is given a range from now to now, while Giriş Kontrol
                        // below starts on 1 January of the ERP period year.
                        e.Menu.Items.Add(new DXMenuItem("Final Kontrol", (subsender, sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now)));

                        e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                    }
                }
            }
        }

        private void gvDIZAYN_PlanningSaveWorkorder_SalesOrders_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.RowHandle > -1)
            {
                // The row is coloured from the Durum text: Geç Kalınmış gives red with white text,
                // Bugün gives yellow and Kapalı gives gray. Any other text keeps the default
                // colours.
                if (view.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Geç Kalınmış")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                }
                else if (view.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Bugün")
                {
                    e.Appearance.BackColor = Color.Yellow;
                }
                else if (view.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Kapalı")
                {
                    e.Appearance.BackColor = Color.Gray;
                }
            }
        }

        private void gvDIZAYN_PlanningSaveWorkorder_SalesOrders_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stock code, customer account code and order number are read from the
                        // focused row when the menu opens, and each item below uses the value
                        // captured at that moment.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                        string OrderNo = view.GetRowCellValue(view.FocusedRowHandle, "Sipariş No").ToString();

                        // Satış Siparişi opens the application's own order-entry view by order
                        // number, while the next item opens the ERP's STOK40 module for the same
                        // order.
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişi", (subsender, sube) => uf.DIZAYN_SalesOrdersInput(subsender, sube, OrderNo)));

                        e.Menu.Items.Add(new DXMenuItem("ERP Satış Siparişi", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Sipariş No", "STOK40", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, "", Stock)));

                        // The boolean separates the two statement items: false here gives the
                        // current statement, and true in the last item gives the previous year's
                        // statement for the same account.
                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));

                        e.Menu.Items.Add(new DXMenuItem("Ürün Yönetimi", (subsender, sube) => uf.DIZAYN_ProductManagement(subsender, sube, Stock)));

                        e.Menu.Items.Add(new DXMenuItem("Planlama (Kırılımlı)", (subsender, sube) => uf.DIZAYN_Planning(subsender, sube, Stock, Stock, "", "", null, null, true, true)));

                        e.Menu.Items.Add(new DXMenuItem("Nerede Kullanılıyor?", (subsender, sube) => uf.DIZAYN_UsingWhere(subsender, sube, Stock)));

                        // The customer code is passed as both ends of the contact range, so only
                        // that one account is covered.
                        e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));

                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock)));

                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock)));

                        e.Menu.Items.Add(new DXMenuItem("Fiyatlar", (subsender, sube) => uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, "")));

                        e.Menu.Items.Add(new DXMenuItem("Depo Mevcutları", (subsender, sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", "")));

                        e.Menu.Items.Add(new DXMenuItem("Final Kontrol", (subsender, sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now)));

                        // The incoming-control range starts on 1 January of the year parsed from
                        // the ERP period and ends now.
                        e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));

                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }

        #endregion
    }
}
