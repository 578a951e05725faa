/*
 * Shows a weekly summary of a pre-production plan, one grid per machine. The constructor spreads
 * each plan row's total quantity over its dated working days, skipping Sundays, into a day-by-day
 * table. It then derives a numbered list of machine codes from that table. On load, a grid is
 * built in the flow panel for each machine, with one row per stock and customer and one column per
 * day offset from the start date; the grid is later found again by a name built from its number.
 * The search box filters every grid and hides empty ones, and the Excel button writes the grids as
 * blocks of one worksheet.
 */
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Pelroto.Classes;
using DevExpress.XtraSplashScreen;
using OfficeOpenXml.Style;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Menu;
using DevExpress.Data;

namespace Pelroto.Forms.Sections.Planning.FormsDIZAYN_PreProductionPlanning
{
    public partial class DIZAYN_PreProductionPlanningSummary : Pelroto.Classes.CustomXtraForm
    {
        #region DEFINES
        /// <summary>
        /// dtPlan and dtSalesOrdersPool are kept as passed in; the pool is scanned each time a Stok
        /// Kodu cell is painted, to color it by delivery date. dtClients holds one row per machine
        /// code, with a running No that names that machine's grid.
        /// </summary>
        DataTable dtPlan, dtClients, dtSalesOrdersPool;
        /// <summary>
        /// dtdetailedplan holds one row per plan row and working day. dttempplan is the snapshot of
        /// dtPlan's non-deleted rows that it is built from.
        /// </summary>
        DataTable dtdetailedplan, dttempplan;
        /// <summary>
        /// Day zero of the weekly columns: Pazartesi is this date and Pazar is six days later.
        /// </summary>
        DateTime startdate;
        /// <summary>
        /// Set only by the row menu's first item, just before the form closes. The constructor
        /// resets both to empty, so a close by any other route leaves them empty.
        /// </summary>
        public static string FocusedStock, FocusedClient;
        /// <summary>
        /// dtPlan must have every column read below, with Başlangıç Tarihi typed as DateTime and
        /// Tezgah Kodu as string, because Load reads them through typed Field calls.
        /// </summary>
        public DIZAYN_PreProductionPlanningSummary(DateTime startdate, DataTable dtPlan, DataTable dtSalesOrdersPool)
        {
            InitializeComponent();

            FocusedClient = "";
            FocusedStock = "";

            this.dtPlan = dtPlan;
            this.dtSalesOrdersPool = dtSalesOrdersPool;
            this.startdate = startdate;

            // Deleted rows are skipped because reading a deleted row's current values throws.
            // CopyToDataTable throws on an empty sequence, so dtPlan must keep at least one
            // non-deleted row.
            dttempplan = dtPlan.AsEnumerable().Where(x => x.RowState != DataRowState.Deleted).CopyToDataTable();

            //Gerçek bir üretim planı oluşturma
            dtdetailedplan = dtPlan.AsEnumerable().Where(x => x.RowState != DataRowState.Deleted).CopyToDataTable();
            // Only the copy's schema is kept: the table starts empty with dtPlan's columns and is
            // filled day by day below.
            dtdetailedplan.Rows.Clear();

            foreach (DataRow row in dttempplan.Rows)
            {
                // A plan row is spread only when its start, end, total and per-shift quantity are
                // all set; any other row adds nothing to the detailed plan.
                if (row["Başlangıç Tarihi"] != DBNull.Value)
                {
                    if (row["Bitiş Tarihi"] != DBNull.Value)
                    {
                        if (row["Toplam Üretilecek Miktar"] != DBNull.Value)
                        {
                            if (row["Vardiyada Üretilecek Miktar"] != DBNull.Value)
                            {
                                // Both ends are cut to midnight so that each generated date can
                                // equal the startdate offsets compared in Load.
                                DateTime dtStart = Convert.ToDateTime(row["Başlangıç Tarihi"]).Date;
                                DateTime dtEnd = Convert.ToDateTime(row["Bitiş Tarihi"]).Date;
                                double total = Convert.ToDouble(row["Toplam Üretilecek Miktar"]);
                                double slot = Convert.ToDouble(row["Vardiyada Üretilecek Miktar"]);

                                // Days run from start to end inclusive. Each working day takes the
                                // per-shift quantity until the remainder is smaller, then takes
                                // the remainder, then zero. Example: total 250, per shift 100,
                                // Monday to Thursday gives 100, 100, 50, 0. Any amount still left
                                // after the end date is not placed.
                                for (DateTime date = dtStart; date <= dtEnd; date = date.AddDays(1))
                                {
                                    // Sundays get no row and take none of the total, so the
                                    // remaining days of the range carry it.
                                    if (date.DayOfWeek != DayOfWeek.Sunday)
                                    {
                                        DataRow _r = dtdetailedplan.NewRow();
                                        // Only these six columns are set on the new row; every
                                        // other column keeps its default.
                                        _r["Stok Kodu"] = row["Stok Kodu"];
                                        _r["Müşteri Cari Hesap Adı"] = row["Müşteri Cari Hesap Adı"];
                                        _r["Müşteri Stok Kodu"] = row["Müşteri Stok Kodu"];
                                        _r["Başlangıç Tarihi"] = date;
                                        _r["Tezgah Kodu"] = row["Tezgah Kodu"];
                                        double separatedday = 0;
                                        if (total < slot) separatedday = total;
                                        else separatedday = slot;
                                        // total is the quantity of this plan row still unplaced.
                                        // It never goes below zero, because separatedday is at
                                        // most total.
                                        total = total - separatedday;
                                        _r["Toplam Üretilecek Miktar"] = separatedday;
                                        dtdetailedplan.Rows.Add(_r);
                                    }
                                }



                            }
                        }
                    }
                }
            }


            //Clients
            dtClients = new DataTable();
            dtClients.Columns.Add("Tezgah Kodu");
            dtClients.Columns.Add("Tezgah Adı");
            dtClients.Columns.Add("No", typeof(int));
            // The result replaces dtClients. Rows come from its own NewRow, so the "No" column
            // survives the copy. There is one row per distinct machine code and name pair; an
            // empty detailed plan keeps the empty table.
            var clientRows = dtdetailedplan.AsEnumerable().Where(x => x.RowState != DataRowState.Deleted).GroupBy(r => new { Col1 = r["Tezgah Kodu"], Col2 = r["Tezgah Adı"] }).Select(g =>
            {
                var row = dtClients.NewRow();
                row["Tezgah Kodu"] = g.Key.Col1;
                row["Tezgah Adı"] = g.Key.Col2;

                return row;
            }).ToList();
            dtClients = clientRows.Count > 0 ? clientRows.CopyToDataTable() : dtClients.Clone();
            // Sorting through the default view and copying it back fixes the row order, so the
            // numbers given below follow machine code order.
            dtClients.DefaultView.Sort = "Tezgah Kodu";
            dtClients = dtClients.DefaultView.ToTable();

            // No runs from 1 to n in that order. Load, search, resize and export all rebuild grid
            // names from it, so it must stay unique per row.
            int clientno = 0;
            foreach (DataRow row in dtClients.Rows)
            {
                clientno++;
                row["No"] = clientno;
            }
        }
        private DBTasks dbt = new DBTasks();
        /// <summary>
        /// Shared helper used here for grid setup, numeric formats, Excel cell styling and the row
        /// menu actions.
        /// </summary>
        private UsefulFunctions uf = new UsefulFunctions();
        #endregion

        #region TABLE EVENTS
        private void gv_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle >= 0)
            {

            }
        }
        /// <summary>
        /// Colors only Stok Kodu cells, by the delivery status of that stock in the sales-order
        /// pool. The cell turns red with white text if any order's revised delivery date is before
        /// today. Otherwise it turns yellow if any order is due today, and otherwise it keeps the
        /// default look.
        /// </summary>
        private void gv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle >= 0)
            {
                if (e.Column.FieldName == "Stok Kodu")
                {
                    if (e.CellValue != DBNull.Value)
                    {
                        // The pool's code is trimmed but the cell value is not, so a match needs a
                        // cell value without padding. Each painted cell scans the whole pool up to
                        // twice.
                        if (dtSalesOrdersPool.AsEnumerable().Where(x => x.Field<string>("Stok Kodu").Trim() == e.CellValue.ToString() && x.Field<DateTime>("Revize Teslim Tarihi").Date < DateTime.Now.Date).Any())
                        {
                            e.Appearance.BackColor = Color.Red;
                            e.Appearance.ForeColor = Color.White;
                        }
                        else if (dtSalesOrdersPool.AsEnumerable().Where(x => x.Field<string>("Stok Kodu").Trim() == e.CellValue.ToString() && x.Field<DateTime>("Revize Teslim Tarihi").Date == DateTime.Now.Date).Any())
                        {
                            e.Appearance.BackColor = Color.Yellow;
                        }
                    }


                }
            }
        }
        #endregion

        #region PopupMenuShowing
        /// <summary>
        /// Adds row actions only when a row menu is opened on a data row of a machine grid while
        /// some row has focus.
        /// </summary>
        private void gv_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (View.FocusedRowHandle >= 0)
                    {


                        string Stock = "";
                        string Client = "";
                        // Current stays empty and is passed as it is to the two order lookups.
                        string Current = "";

                        // Stock comes from the clicked row, which may differ from the focused row;
                        // a null stock leaves it empty.
                        if (View.GetRowCellValue(e.HitInfo.RowHandle, "Stok Kodu") != DBNull.Value) Stock = View.GetRowCellValue(e.HitInfo.RowHandle, "Stok Kodu").ToString().Trim();
                        // The rows of a workstation grid have no "Tezgah Kodu" column: the grid's caption is
                        // its workstation code.
                        Client = View.ViewCaption;

                        // The lambdas capture this call's Stock and Client, so each menu acts on
                        // the row it was opened on.
                        DXMenuItem item = new DXMenuItem("Üretim Planında İlgili Kayda Git");

                        // Writes the selection to the static fields before closing; this is how
                        // the choice leaves the form.
                        item.Click += (object o, EventArgs args) =>
                        {
                            FocusedStock = Stock;
                            FocusedClient = Client;
                            this.Close();
                        };
                        e.Menu.Items.Add(item);



                        // The other items open related views for the clicked stock through uf;
                        // none of them closes this form.
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Ürün Yönetimi", (subsender, sube) => uf.DIZAYN_ProductManagement(subsender, sube, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Planlama (Kırılımlı)", (subsender, sube) => uf.DIZAYN_Planning(subsender, sube, Stock, Stock, "", "", null, null, true, true)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Fiyatlar", (subsender, sube) => uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, "")));
                        e.Menu.Items.Add(new DXMenuItem("Depo Mevcutları", (subsender, sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", "")));
                    }
                }
            }
        }
        #endregion
        #region FORM FUNCTIONS
        /// <summary>
        /// Builds one grid per dtClients row, in No order, inside the flow panel.
        /// </summary>
        private void DIZAYN_PreProductionPlanningSummary_Load(object sender, EventArgs e)
        {
            LookAndFeel.UseDefaultLookAndFeel = false;
            // The user's stored skin is used when set; otherwise the fixed DevExpress Style skin
            // applies.
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub)) LookAndFeel.SetSkinStyle((Login.CurrentUser.LookAndFeelStyleSub));
            else LookAndFeel.SetSkinStyle("DevExpress Style");

            for (int i = 0; i < dtClients.Rows.Count; i++)
            {
                // This schema table is still needed although the variable is reassigned below: the
                // Select lambda calls its NewRow while the query runs, before the assignment
                // replaces it.
                DataTable dtClientFullness = new DataTable();
                dtClientFullness.Columns.Add("Stok Kodu");
                dtClientFullness.Columns.Add("Müşteri Stok Kodu");
                dtClientFullness.Columns.Add("Müşteri Cari Hesap Adı");
                dtClientFullness.Columns.Add("Pazartesi", typeof(double));
                dtClientFullness.Columns.Add("Salı", typeof(double));
                dtClientFullness.Columns.Add("Çarşamba", typeof(double));
                dtClientFullness.Columns.Add("Perşembe", typeof(double));
                dtClientFullness.Columns.Add("Cuma", typeof(double));
                dtClientFullness.Columns.Add("Cumartesi", typeof(double));
                dtClientFullness.Columns.Add("Pazar", typeof(double));
                // This machine's detailed rows are grouped by stock, customer name and customer
                // stock code. Each day column sums that group's quantities dated startdate plus 0
                // to 6 days. A day with no rows gives zero, not null, because Sum over nullable
                // doubles returns zero for an empty set.
                dtClientFullness = dtdetailedplan.AsEnumerable().Where(x => x.RowState != DataRowState.Deleted).Where(x => x.Field<string>("Tezgah Kodu") == dtClients.Rows[i]["Tezgah Kodu"].ToString()).GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Müşteri Cari Hesap Adı"], Col3 = r["Müşteri Stok Kodu"] }).Select(g =>
                {
                    var row = dtClientFullness.NewRow();
                    row["Stok Kodu"] = g.Key.Col1;
                    row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
                    row["Müşteri Stok Kodu"] = g.Key.Col3;
                    row["Pazartesi"] = g.Where(x => x.Field<DateTime>("Başlangıç Tarihi") == startdate.AddDays(0)).Sum(r => r.Field<double?>("Toplam Üretilecek Miktar"));
                    row["Salı"] = g.Where(x => x.Field<DateTime>("Başlangıç Tarihi") == startdate.AddDays(1)).Sum(r => r.Field<double?>("Toplam Üretilecek Miktar"));
                    row["Çarşamba"] = g.Where(x => x.Field<DateTime>("Başlangıç Tarihi") == startdate.AddDays(2)).Sum(r => r.Field<double?>("Toplam Üretilecek Miktar"));
                    row["Perşembe"] = g.Where(x => x.Field<DateTime>("Başlangıç Tarihi") == startdate.AddDays(3)).Sum(r => r.Field<double?>("Toplam Üretilecek Miktar"));
                    row["Cuma"] = g.Where(x => x.Field<DateTime>("Başlangıç Tarihi") == startdate.AddDays(4)).Sum(r => r.Field<double?>("Toplam Üretilecek Miktar"));
                    row["Cumartesi"] = g.Where(x => x.Field<DateTime>("Başlangıç Tarihi") == startdate.AddDays(5)).Sum(r => r.Field<double?>("Toplam Üretilecek Miktar"));
                    row["Pazar"] = g.Where(x => x.Field<DateTime>("Başlangıç Tarihi") == startdate.AddDays(6)).Sum(r => r.Field<double?>("Toplam Üretilecek Miktar"));
                    return row;
                }).OrderBy(x => x.Field<string>("Stok Kodu")).CopyToDataTable();

                // Zeros from empty days, or from days after a total ran out, become DBNull so the
                // grid and the export show blank cells. In the constructor example, Thursday's 0
                // ends up blank here.
                foreach (DataColumn column in dtClientFullness.Columns) //Remove empty values
                {
                    if (column.DataType == typeof(double))
                    {
                        foreach (DataRow row in dtClientFullness.Rows)
                        {
                            if (row[column.ColumnName] != DBNull.Value)
                            {
                                if (Convert.ToDouble(row[column.ColumnName]) == 0)
                                {
                                    row[column.ColumnName] = DBNull.Value;
                                }
                            }
                        }
                    }
                }


                GridControl gc = new GridControl();
                GridView gv = new GridView();
                // Grid and view names carry the machine's No. Controls.Find depends on the gc name
                // to get this grid back later.
                gv.Name = "gvDIZAYN_PreProductionPlanningSummary_Client" + dtClients.Rows[i]["No"].ToString();

                flpMain.Controls.Add(gc);
                gc.Location = new Point(2, 2);
                gc.MainView = gv;
                // A third of the panel width lets three grids sit side by side; the width is
                // reduced by 12 once all grids exist.
                gc.Width = flpMain.Width / 3;
                gc.Height = 330;
                gc.Name = "gcDIZAYN_PreProductionPlanningSummary_Client" + dtClients.Rows[i]["No"].ToString();
                gc.TabIndex = 0;
                gc.ViewCollection.AddRange(new BaseView[] { gv });
                gv.GridControl = gc;

                // Clearing the source and the columns before binding lets the view create its
                // columns from dtClientFullness's schema.
                gc.DataSource = null;
                gv.Columns.Clear();
                gc.DataSource = dtClientFullness;

                uf.PrepareGrid(Login.CurrentUser, gc);

                gv.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12.75F, FontStyle.Bold);
                gv.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
                gv.Appearance.ViewCaption.Options.UseFont = true;
                gv.Appearance.ViewCaption.Options.UseForeColor = true;
                gv.RowCellStyle += gv_RowCellStyle;
                gv.RowStyle += gv_RowStyle;
                gv.PopupMenuShowing += gv_PopupMenuShowing;

                // Fixes the column order: stock, customer, customer stock code, then the seven
                // days.
                gv.Columns["Stok Kodu"].VisibleIndex = 0;
                gv.Columns["Müşteri Cari Hesap Adı"].VisibleIndex = 1;
                gv.Columns["Müşteri Stok Kodu"].VisibleIndex = 2;
                gv.Columns["Pazartesi"].VisibleIndex = 3;
                gv.Columns["Salı"].VisibleIndex = 4;
                gv.Columns["Çarşamba"].VisibleIndex = 5;
                gv.Columns["Perşembe"].VisibleIndex = 6;
                gv.Columns["Cuma"].VisibleIndex = 7;
                gv.Columns["Cumartesi"].VisibleIndex = 8;
                gv.Columns["Pazar"].VisibleIndex = 9;

                // The footer stays hidden, but the sum summaries added below stay on the columns,
                // and btnExcel_Click reads them for its totals row.
                gv.OptionsView.ShowFooter = false;
                gv.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
                gv.ColumnPanelRowHeight = 40;
                gv.OptionsCustomization.AllowSort = true;
                gv.IndicatorWidth = 50;

                // The caption is the machine code; the row menu reads it back as the value for
                // FocusedClient.
                gv.ViewCaption = dtClients.Rows[i]["Tezgah Kodu"].ToString();
                gv.OptionsView.ShowViewCaption = true;
                gv.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
                gv.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
                gv.Appearance.ViewCaption.Options.UseFont = true;
                gv.Appearance.ViewCaption.Options.UseForeColor = true;

                if (gv.Columns.Count > 0)
                {
                    foreach (GridColumn column in gv.Columns)
                    {
                        // Only the day columns are double, so each of them gets n0 formatting and
                        // a sum summary.
                        if ((column.ColumnType == typeof(double) || column.ColumnType == typeof(decimal) ||
                            column.ColumnType == typeof(Single))) //Numeric Column
                        {
                            uf.NumericColumn(gv, column.FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gv, column.FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }
            }




            // Each grid is found by its No-based name and given a third of the panel width minus
            // 12.
            foreach (DataRow row in dtClients.Rows)
            {
                GridControl gc = (GridControl)flpMain.Controls.Find("gcDIZAYN_PreProductionPlanningSummary_Client" + row["No"].ToString(), false)[0];
                gc.Width = flpMain.Width / 3 - 12;
            }


            // The resize handler is attached only after every grid exists, because it looks up
            // each grid by name and takes the first match.
            flpMain.SizeChanged += flpMain_SizeChanged;
        }

        /// <summary>
        /// Applies the same find text to every grid, then shows only the grids that still have
        /// rows.
        /// </summary>
        private void teSearch_EditValueChanged(object sender, EventArgs e)
        {
            //Contains special characters
            foreach (DataRow row in dtClients.Rows)
            {
                GridControl gc = (GridControl)flpMain.Controls.Find("gcDIZAYN_PreProductionPlanningSummary_Client" + row["No"].ToString(), false)[0];
                GridView View = gc.MainView as GridView;
                // Wrapping the text in double quotes makes the find filter treat it as a single
                // phrase.
                View.ApplyFindFilter("\"" + teSearch.Text.Trim() + "\"");
            }
            foreach (DataRow row in dtClients.Rows)
            {
                GridControl gc = (GridControl)flpMain.Controls.Find("gcDIZAYN_PreProductionPlanningSummary_Client" + row["No"].ToString(), false)[0];
                GridView View = gc.MainView as GridView;
                // DataRowCount counts rows after the filter, so a machine with no match drops out
                // of the flow and the remaining grids close up.
                if (View.DataRowCount == 0)
                {
                    gc.Visible = false;
                }
                else
                {
                    gc.Visible = true;
                }
            }
        }


        /// <summary>
        /// Keeps three grids per line of the panel when its width changes; the 12 subtracted
        /// matches the width set at the end of Load.
        /// </summary>
        private void flpMain_SizeChanged(object sender, EventArgs e)
        {
            foreach (DataRow row in dtClients.Rows)
            {
                GridControl gc = (GridControl)flpMain.Controls.Find("gcDIZAYN_PreProductionPlanningSummary_Client" + row["No"].ToString(), false)[0];
                gc.Width = flpMain.Width / 3 - 12;
            }
        }
        #endregion

        /// <summary>
        /// Writes each machine grid as a block of one worksheet, saves the workbook under a new
        /// temp file name and starts that file.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // With no machines there is nothing to lay out, so no file is made.
            if (dtClients.Rows.Count == 0) return;

            String WS_Name = "Haftalık Tezgah Planı";

            // The overlay covers the form while the workbook is built and is closed at the end.
            IOverlaySplashScreenHandle overlayScreenHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            ExcelPackage excel = new ExcelPackage();
            var workSheet = excel.Workbook.Worksheets.Add(WS_Name);
            workSheet.View.ShowGridLines = false;
            // Sets a default Arial 8 font over A1:CC500, which covers the three block columns and
            // the first rows of blocks.
            var headerCells = workSheet.Cells["A1:CC500"];
            var headerFont = headerCells.Style.Font;
            headerFont.SetFromFont(new Font("Arial", 8F));
            headerFont.Bold = false; headerFont.Italic = false;

            // The three block columns are 1–10, 12–21 and 23–32. Columns 11 and 22 keep their
            // default width as gaps.
            workSheet.Column(1).Width = 8.09;
            workSheet.Column(2).Width = 40;
            workSheet.Column(3).Width = 10.82;
            workSheet.Column(4).Width = 10;
            workSheet.Column(5).Width = 10;
            workSheet.Column(6).Width = 10;
            workSheet.Column(7).Width = 10;
            workSheet.Column(8).Width = 10;
            workSheet.Column(9).Width = 10;
            workSheet.Column(10).Width = 10;

            workSheet.Column(12).Width = 8.09;
            workSheet.Column(13).Width = 40;
            workSheet.Column(14).Width = 10.82;
            workSheet.Column(15).Width = 10;
            workSheet.Column(16).Width = 10;
            workSheet.Column(17).Width = 10;
            workSheet.Column(18).Width = 10;
            workSheet.Column(19).Width = 10;
            workSheet.Column(20).Width = 10;
            workSheet.Column(21).Width = 10;

            workSheet.Column(23).Width = 8.09;
            workSheet.Column(24).Width = 40;
            workSheet.Column(25).Width = 10.82;
            workSheet.Column(26).Width = 10;
            workSheet.Column(27).Width = 10;
            workSheet.Column(28).Width = 10;
            workSheet.Column(29).Width = 10;
            workSheet.Column(30).Width = 10;
            workSheet.Column(31).Width = 10;
            workSheet.Column(32).Width = 10;

            // r is the block row and c the block column, from 0 to 2. Each block is 14 rows tall
            // and 11 columns wide: title, header, ten data rows, totals and one empty row.
            // Example: the fifth machine, i = 4, has c = 1 and r = 1, so its title spans row 15,
            // columns 12 to 21.
            int r = 0;
            int c = 0;

            for (int i = 0; i < dtClients.Rows.Count; i++)
            {

                // Title row, merged across the block's ten columns and holding the machine code.
                ExcelRange cell = workSheet.Cells[(r * 14) + 1, (c * 11) + 1, (r * 14) + 1, (c * 11) + 10]; cell.Merge = true; uf.ExcelCellBorderAllAround(cell); uf.ExcelCellBackColor(cell, Color.FromArgb(255, 188, 220, 200)); cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center; cell.Style.VerticalAlignment = ExcelVerticalAlignment.Center; cell.Style.Font.Bold = true; cell.Value = dtClients.Rows[i]["Tezgah Kodu"].ToString(); cell.Style.Font.Color.SetColor(Color.Maroon);

                cell = workSheet.Cells[(r * 14) + 2, (c * 11) + 1, (r * 14) + 2, (c * 11) + 10]; uf.ExcelCellBorderAllAround(cell); uf.ExcelCellBackColor(cell, Color.FromArgb(255, 211, 211, 211)); cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center; cell.Style.VerticalAlignment = ExcelVerticalAlignment.Center; cell.Style.Font.Bold = true; cell.Style.Font.Color.SetColor(Color.Black); cell.Style.Font.Size = 8; cell.Style.WrapText = true;
                // The header row is raised to 20 so that wrapped header text fits.
                workSheet.Row((r * 14) + 2).Height = 20;

                workSheet.Cells[(r * 14) + 2, (c * 11) + 1].Value = "Stok Kodu";
                workSheet.Cells[(r * 14) + 2, (c * 11) + 2].Value = "Müşteri Cari Hesap Adı";
                workSheet.Cells[(r * 14) + 2, (c * 11) + 3].Value = "Müşteri Stok Kodu";
                workSheet.Cells[(r * 14) + 2, (c * 11) + 4].Value = "Pazartesi";
                workSheet.Cells[(r * 14) + 2, (c * 11) + 5].Value = "Salı";
                workSheet.Cells[(r * 14) + 2, (c * 11) + 6].Value = "Çarşamba";
                workSheet.Cells[(r * 14) + 2, (c * 11) + 7].Value = "Perşembe";
                workSheet.Cells[(r * 14) + 2, (c * 11) + 8].Value = "Cuma";
                workSheet.Cells[(r * 14) + 2, (c * 11) + 9].Value = "Cumartesi";
                workSheet.Cells[(r * 14) + 2, (c * 11) + 10].Value = "Pazar";

                //DATA
                cell = workSheet.Cells[(r * 14) + 3, (c * 11) + 1, (r * 14) + 12, (c * 11) + 10]; uf.ExcelCellBorderAllAround(cell); cell.Style.Font.Size = 8; cell.Style.Font.Color.SetColor(Color.Black);
                // The data comes from the on-screen grid, found by name, rather than from
                // dtdetailedplan; uf.GetDataTable produces a table from the view.
                GridControl gc = (GridControl)flpMain.Controls.Find("gcDIZAYN_PreProductionPlanningSummary_Client" + dtClients.Rows[i]["No"].ToString(), false)[0];
                GridView View = gc.MainView as GridView;
                DataTable dtClient = uf.GetDataTable(View);

                // rcell is 1 for the first row, written on block row +3. The break at 11 keeps at
                // most ten rows, block rows +3 to +12, and drops the rest.
                int rcell = 0;
                foreach (DataRow row in dtClient.Rows)
                {
                    rcell++;
                    if (rcell == 11) break;
                    // Null values leave the cell empty; day values are written as numbers.
                    if (row["Stok Kodu"] != DBNull.Value) workSheet.Cells[(r * 14) + 2 + rcell, (c * 11) + 1].Value = row["Stok Kodu"].ToString();
                    if (row["Müşteri Cari Hesap Adı"] != DBNull.Value) workSheet.Cells[(r * 14) + 2 + rcell, (c * 11) + 2].Value = row["Müşteri Cari Hesap Adı"].ToString();
                    if (row["Müşteri Stok Kodu"] != DBNull.Value) workSheet.Cells[(r * 14) + 2 + rcell, (c * 11) + 3].Value = row["Müşteri Stok Kodu"].ToString();
                    if (row["Pazartesi"] != DBNull.Value) workSheet.Cells[(r * 14) + 2 + rcell, (c * 11) + 4].Value = Convert.ToDouble(row["Pazartesi"]);
                    if (row["Salı"] != DBNull.Value) workSheet.Cells[(r * 14) + 2 + rcell, (c * 11) + 5].Value = Convert.ToDouble(row["Salı"]);
                    if (row["Çarşamba"] != DBNull.Value) workSheet.Cells[(r * 14) + 2 + rcell, (c * 11) + 6].Value = Convert.ToDouble(row["Çarşamba"]);
                    if (row["Perşembe"] != DBNull.Value) workSheet.Cells[(r * 14) + 2 + rcell, (c * 11) + 7].Value = Convert.ToDouble(row["Perşembe"]);
                    if (row["Cuma"] != DBNull.Value) workSheet.Cells[(r * 14) + 2 + rcell, (c * 11) + 8].Value = Convert.ToDouble(row["Cuma"]);
                    if (row["Cumartesi"] != DBNull.Value) workSheet.Cells[(r * 14) + 2 + rcell, (c * 11) + 9].Value = Convert.ToDouble(row["Cumartesi"]);
                    if (row["Pazar"] != DBNull.Value) workSheet.Cells[(r * 14) + 2 + rcell, (c * 11) + 10].Value = Convert.ToDouble(row["Pazar"]);
                }

                //GROSS TOTAL
                cell = workSheet.Cells[(r * 14) + 13, (c * 11) + 1, (r * 14) + 13, (c * 11) + 3]; cell.Merge = true; uf.ExcelCellBorderAllAround(cell); uf.ExcelCellBackColor(cell, Color.FromArgb(255, 230, 230, 230)); cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center; cell.Style.VerticalAlignment = ExcelVerticalAlignment.Center; cell.Style.Font.Bold = true; cell.Style.Font.Color.SetColor(Color.Black); cell.Style.Font.Size = 8; cell.Style.WrapText = true;

                //GROSS TOTAL
                cell = workSheet.Cells[(r * 14) + 13, (c * 11) + 4, (r * 14) + 13, (c * 11) + 10]; uf.ExcelCellBorderAllAround(cell); uf.ExcelCellBackColor(cell, Color.FromArgb(255, 230, 230, 230)); cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center; cell.Style.VerticalAlignment = ExcelVerticalAlignment.Center; cell.Style.Font.Bold = true; cell.Style.Font.Color.SetColor(Color.Black); cell.Style.Font.Size = 8; cell.Style.WrapText = true;
                // Totals row +13 takes each day's total from the view's sum summary rather than
                // from the written rows, so it counts every grid row, including any past the ten
                // written above.
                workSheet.Cells[(r * 14) + 13, (c * 11) + 4].Value = View.Columns["Pazartesi"].SummaryItem.SummaryValue;
                workSheet.Cells[(r * 14) + 13, (c * 11) + 5].Value = View.Columns["Salı"].SummaryItem.SummaryValue;
                workSheet.Cells[(r * 14) + 13, (c * 11) + 6].Value = View.Columns["Çarşamba"].SummaryItem.SummaryValue;
                workSheet.Cells[(r * 14) + 13, (c * 11) + 7].Value = View.Columns["Perşembe"].SummaryItem.SummaryValue;
                workSheet.Cells[(r * 14) + 13, (c * 11) + 8].Value = View.Columns["Cuma"].SummaryItem.SummaryValue;
                workSheet.Cells[(r * 14) + 13, (c * 11) + 9].Value = View.Columns["Cumartesi"].SummaryItem.SummaryValue;
                workSheet.Cells[(r * 14) + 13, (c * 11) + 10].Value = View.Columns["Pazar"].SummaryItem.SummaryValue;

                // Three blocks fit in each block row; the fourth block starts a new block row 14
                // rows lower.
                c++;
                if (c == 3)
                {
                    c = 0;
                    r++;
                }

            }


            // A GUID name gives each export its own temp file, so an earlier export that is still
            // open is not overwritten.
            String excelName = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
            excel.SaveAs(new FileInfo(excelName));

            System.Diagnostics.Process.Start(excelName);
            // The overlay is closed only after the file has been saved and passed to
            // Process.Start.
            SplashScreenManager.CloseOverlayForm(overlayScreenHandle);
        }
    }
}
