/*
 * Event handlers for a planning form that hosts several DevExpress grids. A tooltip handler looks
 * up customer stock codes in the ERP database for the stock-code cell under the mouse. Two style
 * handlers colour sales-order detail rows and cells by their "Revize Teslim Tarihi" date. Three
 * PopupMenuShowing handlers build row context menus whose click lambdas capture values from the
 * right-clicked row and pass them to methods on the form's uf field or to the form's own button
 * handlers. All handlers read shared state from Login.CurrentCompany, Login.CurrentUser and
 * DBTasks.ERPConnectionInformations.Period, and the print button starts an external ERP executable
 * built from that state.
 */
#region USINGS

using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid.Columns;
using Pelroto.Classes;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.Utils.Menu;

#endregion
namespace Pelroto.Forms.Sections.Planning
{
    public partial class DIZAYN_Planning : Classes.CustomXtraForm
    {
        #region TOOLTIP
        /// <summary>
        /// Builds a tooltip only for cells of the "Stok Kodu" column in the sales-orders grid. The
        /// text lists each customer record that the ERP query returns for the stock code under the
        /// mouse.
        /// </summary>
        private void ttc_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Leaving e.Info untouched when it is already set or when another control is hovered
            // lets other tooltips work as usual. The grid check also makes the casts below valid.
            if (e.Info == null && e.SelectedControl == gcDIZAYN_Planning_SalesOrders)
            {
                DevExpress.XtraGrid.GridControl GetGridControl = (DevExpress.XtraGrid.GridControl)e.SelectedControl;
                // Hit-testing uses FocusedView, so the mouse position is resolved against the view
                // that currently has focus in the grid control.
                DevExpress.XtraGrid.Views.Grid.GridView GetGridView = (DevExpress.XtraGrid.Views.Grid.GridView)GetGridControl.FocusedView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = GetGridView.CalcHitInfo(e.ControlMousePosition);

                if (gridHitInfo.InRowCell)
                {
                    // Negative handles belong to group rows and special rows such as the new-item
                    // row, which have no stock data of their own, so only data rows pass.
                    if (gridHitInfo.RowHandle > -1)
                    {
                        if (gridHitInfo.Column.FieldName == "Stok Kodu")
                        {
                            // Empty stock cells produce no tooltip and no database query.
                            if (GetGridView.GetRowCellValue(gridHitInfo.RowHandle, gridHitInfo.Column.FieldName) != DBNull.Value)
                            {
                                string StockCode = GetGridView.GetRowCellValue(gridHitInfo.RowHandle, "Stok Kodu").ToString().Trim();
                                // The stock code is trimmed and single quotes are doubled so it
                                // stays a valid SQL literal inside the string.Format. The query
                                // trims both sides of the comparison and keeps only account codes
                                // starting with "120". Each returned row carries an account code,
                                // an account name joined from CARI00, and the customer's own stock
                                // code.
                                DataTable GetProductStocks = dbt.Run_RunSQLQueryERP(string.Format("select ltrim(rtrim(S0GT.KOD)) AS 'Cari Hesap Kodu',ltrim(rtrim(C0.AD)) AS 'Cari Hesap Adı',ltrim(rtrim(S0GT.MSTOKCODE)) AS 'Müşteri Stok Kodu' from STOK0GT S0GT LEFT JOIN CARI00 C0 ON C0.KOD = S0GT.KOD WHERE LTRIM(RTRIM(S0GT.STOKCODE)) = '{0}' and S0GT.KOD LIKE '120%'", StockCode.Replace("'", "''")), true);

                                // With zero rows, e.Info stays null and no tooltip appears for
                                // that cell.
                                if (GetProductStocks.Rows.Count > 0)
                                {
                                    string Msg = "";

                                    // Entries are numbered from 1 and separated by a blank line.
                                    // Two matching rows give "1) Müşteri : …" and "2) Müşteri : …"
                                    // blocks.
                                    for (int i = 0; i < GetProductStocks.Rows.Count; i++)
                                    {
                                        string[] characters = GetProductStocks.Rows[i]["Cari Hesap Adı"].ToString().Split(' ');
                                        string NewStr = "";

                                        // The account name is shortened by word so the growing
                                        // string stays within 30 characters, counting the trailing
                                        // space. A word that does not fit is skipped, but the loop
                                        // keeps going. With words of 10, 12, 12 and 2 letters, the
                                        // first two give length 24, the third is skipped
                                        // (12+24+1=37), and the fourth is appended (2+24+1=27). A
                                        // middle word can therefore vanish while a later, shorter
                                        // one stays.
                                        foreach (string letter in characters)
                                        {
                                            if ((letter + NewStr + " ").Length <= 30)
                                                NewStr += letter + " ";
                                        }

                                        // Removes the trailing space left by the last appended
                                        // word.
                                        NewStr = NewStr.Trim();

                                        Msg += (i + 1).ToString() + ") Müşteri : " + NewStr + "\nMüşteri Stok Kodu : " +
                                               GetProductStocks.Rows[i]["Müşteri Stok Kodu"].ToString() + "\n\n";
                                    }

                                    // The tooltip object id combines row handle and column, so
                                    // moving to another row gives a new id and the controller
                                    // refreshes the tooltip.
                                    string id = gridHitInfo.RowHandle.ToString() + " - " + gridHitInfo.Column;
                                    e.Info = new DevExpress.Utils.ToolTipControlInfo(id, Msg, "Müşteri Stok Kodları");
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        private void gvDIZAYN_Planning_Workorders_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Paints a "Revize Teslim Tarihi" cell maroon with white text when the date falls on a
        /// Sunday. Other columns and non-data rows are left alone.
        /// </summary>
        private void gvDIZAYN_Planning_SalesOrdersDetails_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "Revize Teslim Tarihi")
                {
                    // The cell value must be convertible to DateTime. The day of week is taken
                    // from the date as stored, whatever its time part.
                    if (Convert.ToDateTime(e.CellValue).DayOfWeek == DayOfWeek.Sunday)
                    {
                        e.Appearance.BackColor = Color.Maroon;
                        e.Appearance.ForeColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Colours a whole sales-order detail row by comparing its "Revize Teslim Tarihi" with
        /// today's date at midnight.
        /// </summary>
        private void gvDIZAYN_Planning_SalesOrdersDetails_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                // This is today at 00:00. Stored dates are compared against this moment, not
                // against the current time.
                DateTime CurrentDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                DevExpress.XtraGrid.Views.Grid.GridView focusedView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                // Any moment before today's midnight, including late yesterday, turns the row red.
                if (Convert.ToDateTime(focusedView.GetRowCellValue(e.RowHandle, "Revize Teslim Tarihi")) < CurrentDate)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                }
                else
                {
                    // Only an exact match with today's midnight gives yellow. A value for today at
                    // 00:00 is yellow, but today at 09:30 is later than CurrentDate and gets no
                    // colour.
                    if (Convert.ToDateTime(focusedView.GetRowCellValue(e.RowHandle, "Revize Teslim Tarihi")) == CurrentDate)
                        e.Appearance.BackColor = Color.Yellow;
                }
            }
        }

        #region PopupMenuShowing

        private void gvDIZAYN_Planning_RawMaterials_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }


        /// <summary>
        /// Adds row items to the raw-materials grid's context menu. Each item's click handler opens
        /// another screen or ERP module for the right-clicked row's stock code.
        /// </summary>
        private void gvDIZAYN_Planning_RawMaterials_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Items are added only for row menus on a row, and only while some row has focus.
            // Values are read from the clicked row (e.HitInfo.RowHandle), not the focused one.
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // An empty account code means the order screens opened from this menu get
                        // no account value, only the stock code.
                        string Current = "";
                        // The trimmed stock code is captured by every lambda below, so each click
                        // uses the value as it was when the menu opened.
                        string Stock = view.GetRowCellValue(e.HitInfo.RowHandle, "Stok Kodu").ToString().Trim();

                        DevExpress.Utils.Menu.DXMenuItem ITEM_StockCard = new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı");
                        // For ERP module items the view and a column name are passed instead of a
                        // value, together with the executable path, the company name and the ERP
                        // period.
                        ITEM_StockCard.Click += new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_StockCard);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_BOM = new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı");
                        ITEM_BOM.Click += new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_BOM);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_SalesOrders = new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri");
                        // e.Menu is a DevExpress popup menu, which derives from DXSubMenuItem. The
                        // cast is needed to reach its Items collection, and items appear in the
                        // order they are added.
                        ITEM_SalesOrders.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_SalesOrders);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_PurchaseOrders = new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri");
                        ITEM_PurchaseOrders.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_PurchaseOrders);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_ProductManagement = new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi");
                        ITEM_ProductManagement.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_ProductManagement(subsender, sube, Stock));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_ProductManagement);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_PlannG = new DevExpress.Utils.Menu.DXMenuItem("Planlama (Kırılımlı)");
                        // Passes the stock code as both of the first two string arguments, with
                        // the remaining text and date arguments empty or null and both flags true.
                        ITEM_PlannG.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_Planning(subsender, sube, Stock, Stock, "", "", null, null, true, true));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_PlannG);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_SalesTransactions = new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri");
                        ITEM_SalesTransactions.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_SalesTransactions);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_PurchaseTransactions = new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri");
                        ITEM_PurchaseTransactions.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_PurchaseTransactions);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_Prices = new DevExpress.Utils.Menu.DXMenuItem("Fiyatlar");
                        ITEM_Prices.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, ""));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_Prices);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_WarehouseHoldings = new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları");
                        ITEM_WarehouseHoldings.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", ""));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_WarehouseHoldings);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_FinalControl = new DevExpress.Utils.Menu.DXMenuItem("Final Kontrol");
                        // Both date arguments are the moment of the click, not of menu opening,
                        // because DateTime.Now is evaluated inside the lambda.
                        ITEM_FinalControl.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_FinalControl);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_IncomingControl = new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol");
                        // The start date is January 1 of the year given by the ERP period. The
                        // period must parse as an integer in the valid DateTime year range, or
                        // Convert.ToInt32 or the DateTime constructor throws at click time.
                        ITEM_IncomingControl.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_IncomingControl);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the work-order grid's context menu. The edit and close items come only for open
        /// orders, followed by print, ERP, analysis and lookup items tied to the clicked row.
        /// </summary>
        private void gvDIZAYN_Planning_Workorders_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Current = "";
                        // The stock, order number, machine and operation codes are read and
                        // trimmed once from the clicked row and captured by the lambdas below.
                        string Stock = view.GetRowCellValue(e.HitInfo.RowHandle, "Stok Kodu").ToString().Trim();
                        string WorkorderNo = view.GetRowCellValue(e.HitInfo.RowHandle, "MPS No").ToString().Trim();
                        string Client = view.GetRowCellValue(e.HitInfo.RowHandle, "Tezgah Kodu").ToString().Trim();
                        string Operation = view.GetRowCellValue(e.HitInfo.RowHandle, "Operasyon Kodu").ToString().Trim();

                        // The open/closed flag is read from the focused row rather than the
                        // clicked row, and the value must convert to bool. Only when it is true
                        // are the edit and close items added.
                        if (Convert.ToBoolean(view.GetRowCellValue(view.FocusedRowHandle, "Açık / Kapalı")))
                        {
                            DevExpress.Utils.Menu.DXMenuItem ITEM_EditWorkorder = new DevExpress.Utils.Menu.DXMenuItem("İş Emrini Düzenle");
                            // These items forward to the form's button handlers, which work on
                            // whichever row is focused when the item is clicked.
                            ITEM_EditWorkorder.Click += new EventHandler((object subsender, EventArgs sube) => btnUpdateWorkorder_Click(subsender, sube));

                            ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_EditWorkorder);

                            DevExpress.Utils.Menu.DXMenuItem ITEM_CloseWorkorder = new DevExpress.Utils.Menu.DXMenuItem("İş Emrini Kapat");
                            ITEM_CloseWorkorder.Click += new EventHandler((object subsender, EventArgs sube) => btnCloseWorkorder_Click(subsender, sube));

                            ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_CloseWorkorder);
                        }

                        // Printing is offered for open and closed orders alike.
                        // btnPrintWorkorder_Click uses the focused row's "MPS No".
                        DevExpress.Utils.Menu.DXMenuItem ITEM_PrintWorkorder = new DevExpress.Utils.Menu.DXMenuItem("İş Emri Yazdır");
                        ITEM_PrintWorkorder.Click += new EventHandler((object subsender, EventArgs sube) => btnPrintWorkorder_Click(subsender, sube));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_PrintWorkorder);

                        DevExpress.Utils.Menu.DXMenuItem ITEM_StockCard = new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı");
                        ITEM_StockCard.Click += new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_StockCard);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_BOM = new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı");
                        ITEM_BOM.Click += new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_BOM);

                        DevExpress.Utils.Menu.DXMenuItem ITEM_ProductionRecords = new DevExpress.Utils.Menu.DXMenuItem("İş Emrine Ait Üretim Kayıtları");
                        ITEM_ProductionRecords.Click +=
                        new EventHandler((object o, EventArgs args) =>
                        {
                            // Unlike the other items, this one captures e and reads "MPS No" at
                            // click time through the stored row handle. The date range starts on
                            // January 1, two years before the ERP period year.
                            uf.DIZAYN_ProductionAnalysis("",
                                new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2, 1, 1), DateTime.Now, view.GetRowCellValue(e.HitInfo.RowHandle, "MPS No").ToString().Trim(), "", "", "", false, "");
                        }
                        );

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_ProductionRecords);

                        DevExpress.Utils.Menu.DXMenuItem ITEM_SalesOrders = new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri");
                        ITEM_SalesOrders.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_SalesOrders);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_PurchaseOrders = new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri");
                        ITEM_PurchaseOrders.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_PurchaseOrders);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_ProductManagement = new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi");
                        ITEM_ProductManagement.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_ProductManagement(subsender, sube, Stock));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_ProductManagement);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_PlannG = new DevExpress.Utils.Menu.DXMenuItem("Planlama (Kırılımlı)");
                        ITEM_PlannG.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_Planning(subsender, sube, Stock, Stock, "", "", null, null, true, true));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_PlannG);

                        DevExpress.Utils.Menu.DXMenuItem ITEM_ProductionFullness = new DevExpress.Utils.Menu.DXMenuItem("Üretim Doluluk");
                        // Each captured row value is passed twice, as a matching pair, with "Açık"
                        // as the status argument and null dates.
                        ITEM_ProductionFullness.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_ProductionFullness(subsender, sube, WorkorderNo, WorkorderNo, Stock, Stock, Client, Client, Operation, Operation, "", "", "Açık", "", null, null));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_ProductionFullness);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_SalesTransactions = new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri");
                        ITEM_SalesTransactions.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_SalesTransactions);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_PurchaseTransactions = new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri");
                        ITEM_PurchaseTransactions.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_PurchaseTransactions);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_Prices = new DevExpress.Utils.Menu.DXMenuItem("Fiyatlar");
                        ITEM_Prices.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, ""));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_Prices);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_WarehouseHoldings = new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları");
                        ITEM_WarehouseHoldings.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", ""));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_WarehouseHoldings);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_FinalControl = new DevExpress.Utils.Menu.DXMenuItem("Final Kontrol");
                        ITEM_FinalControl.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now)); ;

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_FinalControl);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_IncomingControl = new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol");
                        ITEM_IncomingControl.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_IncomingControl);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the sales-order detail grid's context menu. It adds order, account and contact
        /// items on top of the stock-based items shared with the other grids.
        /// </summary>
        private void gvDIZAYN_Planning_SalesOrdersDetails_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // The customer account code from the clicked row is used only by the
                        // contact-cards item below; the sales and purchase order items here get an
                        // empty account.
                        string Current = view.GetRowCellValue(e.HitInfo.RowHandle, "Müşteri Cari Hesap Kodu").ToString().Trim();
                        string Stock = view.GetRowCellValue(e.HitInfo.RowHandle, "Stok Kodu").ToString().Trim();
                        // The order number comes from the right-clicked row and is not trimmed, unlike
                        // the other values.
                        string OrderNo = view.GetRowCellValue(e.HitInfo.RowHandle, "Sipariş No").ToString();

                        DevExpress.Utils.Menu.DXMenuItem ITEM_OrderCustomer = new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişi");
                        // The untrimmed order number is captured when the menu opens and passed as
                        // the only value argument.
                        ITEM_OrderCustomer.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_SalesOrdersInput(subsender, sube, OrderNo));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_OrderCustomer);

                        DevExpress.Utils.Menu.DXMenuItem ITEM_ERPOrderCustomer = new DevExpress.Utils.Menu.DXMenuItem("ERP Satış Siparişi");
                        ITEM_ERPOrderCustomer.Click += new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Sipariş No", "STOK40", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_ERPOrderCustomer);

                        DevExpress.Utils.Menu.DXMenuItem ITEM_StockCard = new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı");
                        ITEM_StockCard.Click += new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_StockCard);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_CurrentCard = new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı");
                        ITEM_CurrentCard.Click += new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_CurrentCard);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_BOM = new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı");
                        ITEM_BOM.Click += new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_BOM);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_SalesOrders = new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri");
                        // An empty account is passed here even though Current holds the row's
                        // customer, so the listing is filtered by stock code alone.
                        ITEM_SalesOrders.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_SalesOrders(subsender, sube, "", Stock));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_SalesOrders);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_PurchaseOrders = new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri");
                        ITEM_PurchaseOrders.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, "", Stock));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_PurchaseOrders);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_ProductManagement = new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi");
                        ITEM_ProductManagement.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_ProductManagement(subsender, sube, Stock));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_ProductManagement);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_PlannG = new DevExpress.Utils.Menu.DXMenuItem("Planlama (Kırılımlı)");
                        ITEM_PlannG.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_Planning(subsender, sube, Stock, Stock, "", "", null, null, true, true));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_PlannG);

                        DevExpress.Utils.Menu.DXMenuItem ITEM_ProductionFullness = new DevExpress.Utils.Menu.DXMenuItem("Üretim Doluluk");
                        // Only the stock code pair and the "Açık" status are filled in; the order,
                        // machine and operation pairs are empty, unlike the work-order menu.
                        ITEM_ProductionFullness.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_ProductionFullness(subsender, sube, "", "", Stock, Stock, "", "", "", "", "", "", "Açık", "", null, null));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_ProductionFullness);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_SalesTransactions = new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri");
                        ITEM_SalesTransactions.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_SalesTransactions);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_PurchaseTransactions = new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri");
                        ITEM_PurchaseTransactions.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_PurchaseTransactions);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_Prices = new DevExpress.Utils.Menu.DXMenuItem("Fiyatlar");
                        ITEM_Prices.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, ""));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_Prices);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_WarehouseHoldings = new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları");
                        ITEM_WarehouseHoldings.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", ""));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_WarehouseHoldings);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_FinalControl = new DevExpress.Utils.Menu.DXMenuItem("Final Kontrol");
                        ITEM_FinalControl.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now)); ;

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_FinalControl);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_IncomingControl = new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol");
                        ITEM_IncomingControl.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_IncomingControl);


                        DevExpress.Utils.Menu.DXMenuItem ITEM_ContactCards = new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları");
                        // The customer account code is passed as both of the first two string
                        // arguments, with null for the last two.
                        ITEM_ContactCards.Click += new EventHandler((object subsender, EventArgs sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(ITEM_ContactCards);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Uses the stock code shown in lcStockCode as both of the two stock arguments, with the
        /// other text arguments empty.
        /// </summary>
        private void btnPrices_Click(object sender, EventArgs e)
        {
            uf.DIZAYN_Prices(sender, e, "", "", lcStockCode.Text, lcStockCode.Text, "");
        }

        /// <summary>
        /// Same pattern as the prices button: the displayed stock code is passed twice and the last
        /// two arguments are empty.
        /// </summary>
        private void btnWarehouseHoldings_Click(object sender, EventArgs e)
        {
            uf.DIZAYN_WarehouseHoldings(sender, e, lcStockCode.Text, lcStockCode.Text, "", "");
        }
        /// <summary>
        /// Shows an error box when no data row is focused in the work-order grid; a focused row
        /// leads to no action.
        /// </summary>
        private void btnProcessControl_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_Planning_Workorders.FocusedRowHandle > -1)
            {
            }
            else
            {
                // The error text asks the user to choose one of the open work orders.
                DevExpress.XtraEditors.XtraMessageBox.Show("Açık İş Emirlerinden Birini Seçin.", "HATA",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Needs a focused work-order row; without one it shows the same error box as the other
        /// work-order buttons.
        /// </summary>
        private void btnProductionSlip_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_Planning_Workorders.FocusedRowHandle > -1)
            {
                string WorkorderNo = gvDIZAYN_Planning_Workorders.GetRowCellValue(gvDIZAYN_Planning_Workorders.FocusedRowHandle, "MPS No").ToString();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Açık İş Emirlerinden Birini Seçin.", "HATA",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints the focused work order by starting the ERP executable with a macro command line.
        /// Nothing is started when no row is focused or the order number is blank.
        /// </summary>
        private void btnPrintWorkorder_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_Planning_Workorders.FocusedRowHandle > -1)
            {
                // The order number is used untrimmed and goes into the command line as it is
                // stored.
                string WorkorderNo = gvDIZAYN_Planning_Workorders.GetRowCellValue(gvDIZAYN_Planning_Workorders.FocusedRowHandle, "MPS No").ToString();
                // Blank or whitespace-only order numbers skip the launch silently, with no
                // message.
                if (!string.IsNullOrWhiteSpace(WorkorderNo))
                {
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                    startInfo.CreateNoWindow = false;
                    startInfo.UseShellExecute = false;
                    // The executable path is the company's ERP application folder plus
                    // "\WX\D7APRUN.exe", the same path the menu items pass.
                    startInfo.FileName = Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe";           //run program name
                    startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    // Arguments are joined with single spaces and no quoting, so a value
                    // containing spaces splits into separate arguments. The database argument has
                    // the form "_" + company + "_" + period; company ABC with period P gives
                    // "/DB:_ABC_P".
                    startInfo.Arguments = "MRUN01 /RUN_MACRO:DIZAYN47A /PROCEDURE:Makro1 /PROCEDURE_PAR1:" + WorkorderNo + " /USER:" + Login.CurrentUser.ERPUsername + " /PASSWORD:" + Login.CurrentUser.ERPPassword + " /DB:_" + Login.CurrentCompany.CompanyName + "_" + DBTasks.ERPConnectionInformations.Period;
                    // Process.Start returns without waiting for the program to finish, and any
                    // start failure, such as a missing file, surfaces here as an exception.
                    System.Diagnostics.Process.Start(startInfo);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Açık İş Emirlerinden Birini Seçin.", "HATA",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
