/*
 * Draws and handles events for the stock sales summary grid. It colours the year and currency
 * column headers and paints the footer cells. It opens stock pictures larger, sizes and skins the
 * form on load, switches between the summary and detailed tables, and builds the row context menu
 * that starts ERP modules and related reports. The string field Type is shared state: the toggle
 * button changes it, and the context menu reads it to decide which customer items to offer. The
 * custom total summary keeps its running sum in the field sumitem and divides it by the
 * DatediffPeriod0/1/2 day counts.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis
{
    public partial class GALDATRA_SalesAnalysisStockSummary : CustomXtraForm
    {
        /// <summary>
        /// Colours the header of each known column in the main view by FieldName. Year2 columns get
        /// reds, Year1 columns get blues and Year0 columns get greens. Inside each year, quantity
        /// has the darkest shade, then TL amount and rate, then EURO amount and rate. AllowColoring
        /// is set so the skin lets the appearance BackColor show. Any other column keeps the
        /// default header.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisStockSummary_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;
            //Background Grupings
            #region TL
            if (e.Column.FieldName == "Year2Quantity")
            {

                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 205, 97, 85);
            }
            else if (e.Column.FieldName == "Year2TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 217, 136, 128);
            }
            else if (e.Column.FieldName == "Year2TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 241, 148, 138);
            }


            if (e.Column.FieldName == "Year2EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 230, 176, 170);
            }
            else if (e.Column.FieldName == "Year2EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 245, 183, 177);
            }


            //Second Grouping
            if (e.Column.FieldName == "Year1Quantity")
            {

                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 41, 128, 185);
            }
            else if (e.Column.FieldName == "Year1TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 84, 153, 199);
            }
            else if (e.Column.FieldName == "Year1TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 127, 179, 213);
            }

            if (e.Column.FieldName == "Year1EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 133, 193, 233);
            }
            else if (e.Column.FieldName == "Year1EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 174, 214, 241);
            }

            //THIRD GROUPING
            if (e.Column.FieldName == "Year0Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 26, 188, 156);
            }
            else if (e.Column.FieldName == "Year0TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 72, 201, 176);
            }
            else if (e.Column.FieldName == "Year0TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 118, 215, 196);
            }

            if (e.Column.FieldName == "Year0EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 163, 228, 215);
            }
            else if (e.Column.FieldName == "Year0EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 212, 239, 223);
            }
            #endregion
        }
        /// <summary>
        /// Does the same colouring for a view whose columns carry no currency in their names
        /// (YearNAmount, YearNRate). It reuses the TL amount and rate shades of the handler above,
        /// so both grids show matching colours per year.
        /// </summary>
        private void gv_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;
            //Background Grupings
            #region EURO
            if (e.Column.FieldName == "Year2Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 217, 136, 128);
            }
            else if (e.Column.FieldName == "Year2Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 241, 148, 138);
            }


            //Second Grouping
            if (e.Column.FieldName == "Year1Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 84, 153, 199);
            }
            else if (e.Column.FieldName == "Year1Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 127, 179, 213);
            }

            //THIRD GROUPING
            if (e.Column.FieldName == "Year0Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 72, 201, 176);
            }
            else if (e.Column.FieldName == "Year0Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 118, 215, 196);
            }
            #endregion
        }


        private void gvGALDATRA_SalesAnalysisStockSummary_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Copied first so the code and name columns can replace it with the row's own value
            // before drawing.
            string DisplayText = e.Info.DisplayText;
            if (e.Column.FieldName == "Stok Kodu" || e.Column.FieldName == "Stok Adı")
            {
                // The footer cell of the code and name columns shows that row's value instead of
                // the summary text; a handle with no DataRowView behind it, such as a group row,
                // keeps the summary text.
                DataRowView[] views = new DataRowView[] { gvGALDATRA_SalesAnalysisStockSummary.GetRow(e.RowHandle) as DataRowView };
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (views[0] != null)
                    DisplayText = views[0].Row[e.Column.FieldName].ToString();
            }
            // Every footer cell, not just the code and name cells, is drawn in black bold Tahoma
            // 9.
            e.Appearance.ForeColor = Color.Black;
            e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);

            // The standard cell is painted first, and the steps below paint over it. For bounds
            // 100 pixels wide, the yellow fill is 98 wide after the one-pixel inset, and the text
            // area is 90 wide after the further 4-pixel horizontal padding.
            e.DefaultDraw();

            Rectangle r = e.Bounds;
            r.Inflate(-1, -1);
            e.Graphics.FillRectangle(new SolidBrush(Color.LightYellow), r);
            r.Inflate(-4, 0);
            e.Appearance.DrawString(e.Cache, DisplayText, r);

            // Marks the cell as drawn so the grid does not paint its own text over the custom
            // fill.
            e.Handled = true;

        }

        /// <summary>
        /// Opens the picture in LargePictureForm as a modal dialog. Only a left double-click on a
        /// picture editor that holds an image does this; any other click does nothing.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit peStock = sender as PictureEdit;
            if (e.Button == MouseButtons.Left)
            {
                if (peStock != null)
                {
                    if (peStock.Image != null)
                    {
                        LargePictureForm lPForm = new LargePictureForm(peStock.Image);
                        lPForm.ShowDialog();
                    }
                }
            }
        }

        private void GALDATRA_SalesAnalysisStockSummary_Load(object sender, EventArgs e)
        {
            StartPosition = FormStartPosition.Manual;
            Location = Location;
            // Sizes the form to 85% of the primary screen's working area. For a height of 1050,
            // 1050 * 0.15 = 157.5, which Convert.ToInt32 rounds to the even 158, giving a height
            // of 892.
            Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);
            LookAndFeel.UseDefaultLookAndFeel = false;
            // The user's own skin is used when one is set; otherwise the form falls back to the
            // "DevExpress Style" skin.
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub)) LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else LookAndFeel.SetSkinStyle("DevExpress Style");
            // init() runs before the stock-code lookup below, so the search covers whatever rows
            // the grid holds after it.
            init();
            // A non-blank AccessibleDescription holds a stock code; the matching row of the filled
            // grid is focused and scrolled into view when the form opens.
            if (!string.IsNullOrWhiteSpace(AccessibleDescription))
            {
                // If no row has that stock code, LocateByValue returns an invalid handle, and
                // nothing visible gets focused.
                gvGALDATRA_SalesAnalysisStockSummary.FocusedRowHandle = gvGALDATRA_SalesAnalysisStockSummary.LocateByValue("Stok Kodu", AccessibleDescription);
                this.gvGALDATRA_SalesAnalysisStockSummary.MakeRowVisible(gvGALDATRA_SalesAnalysisStockSummary.FocusedRowHandle);
            }
        }
        /// <summary>
        /// Flips Type between "Detailed" and "Summary" and refills the grid for the new mode. The
        /// button's colour and caption change with it, and the caption names the other table. Any
        /// other value of Type leaves the button and the grid unchanged.
        /// </summary>
        private void btnSummaryDetailed_Click(object sender, EventArgs e)
        {
            if (Type == "Detailed")
            {
                Type = "Summary";
                btnSummaryDetailed.Appearance.BackColor = Color.Maroon;
                btnSummaryDetailed.Text = "Kırılımlı Tablo";
                FillSummary();
            }
            else if (Type == "Summary")
            {
                Type = "Detailed";
                btnSummaryDetailed.Appearance.BackColor = Color.Blue;
                btnSummaryDetailed.Text = "Stok Kodu Bazında Özet Tablo";
                FillDetailed();
            }
        }

        /// <summary>
        /// Computes the second total summary (Index 1) of the Year0/1/2Amount columns as an amount
        /// per 30 days. Other summaries are left to the grid. Start clears sumitem, and Calculate
        /// adds each non-null cell, which has to be a boxed double for the cast. Finalize divides
        /// the sum by that year's day count and multiplies by 30. For example, 6000 over 90 days
        /// gives 6000 / 90 * 30 = 2000.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisStockSummary_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.IsTotalSummary && ((string[])"Year0Amount|Year1Amount|Year2Amount".Split('|')).Contains((e.Item as GridSummaryItem).FieldName))
            {
                GridSummaryItem summary = e.Item as GridSummaryItem;
                if (summary.Index == 1)
                {
                    switch (e.SummaryProcess)
                    {
                        case DevExpress.Data.CustomSummaryProcess.Start:
                            sumitem = 0;
                            break;
                        case DevExpress.Data.CustomSummaryProcess.Calculate:
                            if (e.FieldValue != null && e.FieldValue != DBNull.Value)
                                sumitem += (double)e.FieldValue;
                            else sumitem += 0;
                            break;
                        case DevExpress.Data.CustomSummaryProcess.Finalize:
                            // When the matching day count is zero or negative, TotalValue is not
                            // set at all, which avoids dividing by zero.
                            if (summary.FieldName == "Year2Amount" && DatediffPeriod2 > 0)
                                e.TotalValue = (sumitem / DatediffPeriod2) * 30;
                            else if (summary.FieldName == "Year1Amount" && DatediffPeriod1 > 0)
                                e.TotalValue = (sumitem / DatediffPeriod1) * 30;
                            else if (summary.FieldName == "Year0Amount" && DatediffPeriod0 > 0)
                                e.TotalValue = (sumitem / DatediffPeriod0) * 30;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Negative row handles are group rows, so only group headings get the maroon-on-light-gray
        /// look in bold Tahoma 12. Data rows keep their appearance.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisStockSummary_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                e.Appearance.ForeColor = Color.Maroon;
                e.Appearance.BackColor = Color.LightGray;
                e.Appearance.Font = new Font("Tahoma", 12, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Adds report and ERP items to the context menu of a data row. No items are added for
        /// clicks outside rows or for menus other than the row menu.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisStockSummary_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // The clicked row is focused first, so the values read below come from that
                    // row and the grid shows which row the menu belongs to.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    // Group rows have negative handles and get no extra items.
                    if (view.FocusedRowHandle > -1)
                    {
                        string ProductTreeNumber = "";
                        string Stock = "";
                        string Current = "";


                        Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        ProductTreeNumber = view.GetRowCellValue(view.FocusedRowHandle, "Ürün Ağacı No").ToString();

                        // Customer items appear only in the detailed table, which has a customer
                        // code column. In summary mode Current stays an empty string, and the
                        // report items below receive it that way.
                        if (Type == "Detailed")
                        {
                            Current = view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                            // Each RunERPModule item starts D7APRUN.exe under the company's ERP
                            // application path. It passes a module code, the company name and the
                            // period, together with the view and the column that holds the key.
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        }
                        // The lambdas capture the Stock and Current values read above. Each item
                        // therefore uses the row that was clicked when the menu opened, even if
                        // focus moves later.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock)));
                        // Calls the same extract as the detailed-mode item above, but passes true
                        // where that item passes false.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }
    }
}
