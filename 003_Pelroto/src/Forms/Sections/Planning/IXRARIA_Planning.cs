/*
 * Part of the planning form, it handles the purchase-order grid and the purchase-requisition
 * button. A right-click on a row builds a context menu. Each entry opens another module through
 * the shared helper `uf`, filtered by that row's stock code. The cell-style handler colours
 * columns by field name and caption and marks weekdays relative to the current week. The button
 * collects the ticked rows of `dtPurchaseSuggestions` that have a positive need, serialises them
 * as XML, posts them to an HTTP service and reports the service's Success/Message reply.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Microsoft.ApplicationBlocks.Data;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraSplashScreen;
using System.Net.Http;

namespace Pelroto.Forms.Sections.Planning
{
    public partial class DIZAYN_Planning : CustomXtraForm
    {

        /// <summary>
        /// Runs each time the grid is about to show a popup menu. Items are added only for row
        /// menus on a data row, so header, group and empty-area menus stay unchanged.
        /// </summary>
        private void gvDIZAYN_Planning_PurchaseOrders_PopupMenuShowing_1(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {

            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {

                    // This checks the focused row, but the stock code below is read from the
                    // right-clicked row (`HitInfo.RowHandle`), so the menu always targets the row
                    // under the cursor.
                    if (view.FocusedRowHandle > -1)
                    {

                        // Stays empty, so the sales and purchase order views that receive it are
                        // filtered only by stock code, not by account.
                        string currentaccountcode = "";
                        // `Stock` is captured once here, and every lambda below reuses it when its
                        // item is clicked. Most targets get it as both the lower and upper bound
                        // of a range, which limits them to this single code.
                        string Stock = view.GetRowCellValue(e.HitInfo.RowHandle, "Stok Kodu").ToString().Trim();

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (object subsender, EventArgs sube) => uf.DIZAYN_SalesOrders(subsender, sube, currentaccountcode, Stock)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (object subsender, EventArgs sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, currentaccountcode, Stock)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi", (object subsender, EventArgs sube) => uf.DIZAYN_ProductManagement(subsender, sube, Stock)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Final Kontrol", (object subsender, EventArgs sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.MinValue, DateTime.MaxValue)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları", (object subsender, EventArgs sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", "")));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Planlama (Kırılımlı)", (object subsender, EventArgs sube) => uf.DIZAYN_Planning(subsender, sube, Stock, Stock, "", "", null, null, true, true)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Üretim Doluluk", (object subsender, EventArgs sube) => uf.DIZAYN_ProductionFullness(subsender, sube, "", "", Stock, Stock, "", "", "", "", "", "", "Açık", "", new DateTime?(new DateTime()), null)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Nerede Kullanılıyor?", (object subsender, EventArgs sube) => uf.DIZAYN_UsingWhere(subsender, sube, Stock)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (object subsender, EventArgs sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (object subsender, EventArgs sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Fiyatlar", (object subsender, EventArgs sube) => uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, "")));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları", (object subsender, EventArgs sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", "")));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Final Kontrol", (object subsender, EventArgs sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", (object subsender, EventArgs sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));

                    }
                }
            }
        }

        /// <summary>
        /// Called for every visible cell. Later assignments override earlier ones, so the order of
        /// the checks decides which colour wins.
        /// </summary>
        private void gvDIZAYN_Planning_PurchaseOrders_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

            GridView view = sender as GridView;

            if (e.RowHandle > -1)
            {
                // Empty cells get light grey first. For Double columns, any matching rule below
                // replaces that background.
                if(e.CellValue == DBNull.Value)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 240, 240, 240);
                }

                // Only numeric columns get background colours. Text columns fall to the else
                // branch, where only the key identification fields are made bold.
                if (e.Column.ColumnType == typeof(Double))
                {

                    if (new string[] { "Toplam İhtiyaç Miktarı" }.Contains(e.Column.FieldName))
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 242, 215, 213);
                    }
                    else if (new string[] { "Geçmiş Bakiye" }.Contains(e.Column.FieldName))
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 235, 222, 240);
                    }
                    else if (e.Column.Caption.Contains("Bugün"))
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 253, 235, 208);
                    }
                    else if (new string[] { "D0", "D1", "D2", "D3", "D4", "D5", "D6" }.Contains(e.Column.FieldName))
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 253, 235, 208);
                    }
                    else if (new string[] { "D7", "D8", "D9", "D10", "D11", "D12", "D13" }.Contains(e.Column.FieldName))
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 212, 230, 241);
                    }
                    else if (e.Column.Caption.StartsWith("H"))
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 212, 239, 223);
                    }


                    // For the fourteen day columns, weekday marks are applied over the tint:
                    // Sundays in maroon, then today's column in yellow, which wins if both match.
                    if (new string[] { "D0", "D1", "D2", "D3", "D4", "D5", "D6", "D7", "D8", "D9", "D10", "D11", "D12", "D13" }.Contains(e.Column.FieldName))
                    {
                        // Moves back to the Monday of this week. On a Wednesday (DayOfWeek 3) it
                        // adds -3+1 = -2 days. On a Sunday (0) it adds +1, giving the next Monday.
                        DateTime startDateOfWeek = DateTime.Now.AddDays((int)DateTime.Now.DayOfWeek * -1 + 1);
                        // Column Dn falls n days after that Monday, so D6 and D13 are always the
                        // Sundays.
                        DateTime dateofcolumn = startDateOfWeek.AddDays(Convert.ToInt32(e.Column.FieldName.Replace("D", "")));
                        if (dateofcolumn.DayOfWeek == DayOfWeek.Sunday)
                        {
                            e.Appearance.BackColor = Color.Maroon;
                            e.Appearance.ForeColor = Color.White;
                        }

                        // Today's index is the whole number of days since the Monday. On a
                        // Wednesday that is floor(2.0…) = 2, so D2 turns yellow. On a Sunday the
                        // difference is about -1, giving "D-1", so no column is highlighted.
                        if ("D" + Math.Floor((DateTime.Now - startDateOfWeek).TotalDays).ToString() == (e.Column.FieldName))
                        {
                            e.Appearance.BackColor = Color.Yellow;
                            e.Appearance.ForeColor = Color.Black;
                        }
                    }
                }
                else
                {
                    if (new string[] { "Stok Kodu", "Stok Adı", "Birim" }.Contains(e.Column.FieldName))
                    {
                        e.Appearance.Font = new Font("Tahoma", 8.0f, FontStyle.Bold);
                    }
                }

            }
        }

        /// <summary>
        /// Async so the UI thread stays free during the HTTP call, which can take up to the
        /// ten-minute timeout set below.
        /// </summary>
        private async void btnCreatePurchaseRequisition_Click(object sender, EventArgs e)
        {
            // A row qualifies when its "..." tick column is true and its need is above zero. A
            // null need compares as false. This check also guarantees that `CopyToDataTable` below
            // never gets an empty sequence, which would throw.
            if(!dtPurchaseSuggestions.AsEnumerable().Where(x=> x.Field<bool>("...") == true && x.Field<double?>("Toplam İhtiyaç Miktarı") > 0).Any())
            {
                XtraMessageBox.Show("Satınalma İhtiyaçları Tablosundan Seçim Yapın.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult dr = XtraMessageBox.Show("Seçilen Satırlar İçin İç Satınalma Talebi Oluşturmak İstediğinize Emin misiniz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr != DialogResult.Yes) { return; }

            // The overlay blocks the form until the request finishes. Each branch of the try/catch
            // below closes it explicitly.
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle OSS = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(
                this, new OverlayWindowOptions { BackColor = System.Drawing.Color.Black });


            // The DataSet and table names become the XML element names. The payload is an <Order>
            // root with one <InsertDetail> element per row containing KOD, RTALEPEDILENTESTARIH
            // and SF_MIKTAR.
            DataSet dsInsert = new DataSet("Order");

            DataTable dtinsertdetail = new DataTable();
            dtinsertdetail.TableName = "InsertDetail";
            dtinsertdetail.Columns.Add("KOD");
            dtinsertdetail.Columns.Add("RTALEPEDILENTESTARIH");
            dtinsertdetail.Columns.Add("SF_MIKTAR", typeof(Double));
            dsInsert.Tables.Add(dtinsertdetail);

            // Works on a copy, so the grid's own table is not changed by building the request.
            DataTable dtDetails = dtPurchaseSuggestions.AsEnumerable().Where(x => x.Field<bool>("...") == true && x.Field<double?>("Toplam İhtiyaç Miktarı") > 0).CopyToDataTable();
            foreach (DataRow dr2 in dtDetails.Rows)
            {
                if (dr2.RowState != DataRowState.Deleted)
                {
                    DataRow rowinsertdetail = dtinsertdetail.NewRow();
                    rowinsertdetail["KOD"] = dr2["Stok Kodu"] != DBNull.Value ? dr2["Stok Kodu"].ToString() : "";
                    // The requested delivery date is always ten days from now, formatted as
                    // yyyy/MM/dd because the dashes are replaced with slashes.
                    rowinsertdetail["RTALEPEDILENTESTARIH"] = DateTime.Now.AddDays(10.0).ToString("yyyy-MM-dd").Replace("-", "/");
                    // A missing need becomes 0. The filter above already keeps only rows with a
                    // positive need.
                    rowinsertdetail["SF_MIKTAR"] = dr2["Toplam İhtiyaç Miktarı"] != DBNull.Value ? Convert.ToDouble(dr2["Toplam İhtiyaç Miktarı"]) : 0;
                    dtinsertdetail.Rows.Add(rowinsertdetail);
                }
            }

            string dataresult = "";
            using (StringWriter sw = new StringWriter())
            {
                dsInsert.WriteXml(sw);
                dataresult = sw.ToString();

                try
                {
                    HttpClient client = new HttpClient();

                    client.Timeout = TimeSpan.FromMinutes(10);

                    // The body is the raw DataSet XML sent as string content. The host name comes
                    // from `UsefulFunctions.Host` with a fallback argument, and the port and path
                    // are fixed.
                    HttpResponseMessage response1 = await client.PostAsync("http://" + UsefulFunctions.Host("192.168.1.254") + ":8187/savepurchaserequisition", new StringContent(dataresult));

                    string resultstr1 = (await response1.Content.ReadAsStringAsync()).ToString();
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(resultstr1.ToString());
                    // Reads the text of the first Success and Message elements in the reply. If
                    // either is missing or Success is not a valid boolean, an exception is thrown
                    // and handled by the catch below.
                    bool resSuccess = Convert.ToBoolean(xmlDoc.GetElementsByTagName("Success")[0].ChildNodes.Item(0).InnerText.ToString().Trim());
                    string resMessage = xmlDoc.GetElementsByTagName("Message")[0].ChildNodes.Item(0).InnerText.ToString().Trim();

                    if (resSuccess == true)
                    {
                        // On success, the user is told to filter again, because the new
                        // requisitions can change needs that are calculated net of open
                        // requisitions.
                        XtraMessageBox.Show(resMessage + "\n\nEğer Açık İç Satınalma Taleplerini Düşerek İhtiyaç Hesabı Yapıyorsanız Tekrar Süzme İşlemi Gerçekleştirmenizi Öneririz.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        SplashScreenManager.CloseOverlayForm(OSS);
                    }
                    else
                    {
                        XtraMessageBox.Show(resMessage, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        SplashScreenManager.CloseOverlayForm(OSS);
                    }


                }
                catch (Exception EX)
                {
                    // Network errors, timeouts and unreadable replies all end here. The error text
                    // is shown and the overlay is released, so the form stays usable.
                    XtraMessageBox.Show(EX.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SplashScreenManager.CloseOverlayForm(OSS);
                }

            }


        }

        #region Controller

        /// <summary>
        /// Disposes the designer's component container along with the form when disposing is true.
        /// A finalizer call (disposing false) skips it and only passes on to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }

}
