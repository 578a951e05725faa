/*
 * Event handlers for a sales-analysis form that shows per-stock figures for three periods (Year0,
 * Year1, Year2) in a grid. Two header handlers colour each period's columns, the footer handler
 * redraws footers on a light-yellow fill, and a custom total summary turns period sums into 30-day
 * averages using the class fields sumitem and DatediffPeriod0/1/2. The Type field ("Summary" or
 * "Detailed") is flipped by the toggle button, which calls FillSummary or FillDetailed to refill
 * the grid. The row context menu reads Type to decide which menu entries appear.
 */
using DevExpress.Charts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Microsoft.ApplicationBlocks.Data;
using Pelroto.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Security.AccessControl;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis
{
    public partial class DIZAYN_SalesAnalysisStockSummary : CustomXtraForm
    {
        /// <summary>
        /// Colours the header of the main grid's period columns, matched by FieldName. Each period
        /// gets its own hue, and within a period the shade lightens from Quantity through TLAmount,
        /// TLRate and EUROAmount to EURORate. AllowColoring must be set, or the skin paints the
        /// header and BackColor is ignored. Columns not listed keep the default header.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisStockSummary_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;
            if (e.Column.FieldName == "Year2Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 205, 97, 85);
            }
            if (e.Column.FieldName == "Year2TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 217, 136, 128);
            }
            if (e.Column.FieldName == "Year2TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 241, 148, 138);
            }
            if (e.Column.FieldName == "Year2EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 230, 176, 170);
            }
            if (e.Column.FieldName == "Year2EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 245, 183, 177);
            }

            if (e.Column.FieldName == "Year1Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 41, 128, 185);
            }
            if (e.Column.FieldName == "Year1TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 84, 153, 199);
            }
            if (e.Column.FieldName == "Year1TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 127, 179, 213);
            }

            if (e.Column.FieldName == "Year1EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 133, 193, 233);
            }
            if (e.Column.FieldName == "Year1EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 174, 214, 241);
            }
            if (e.Column.FieldName == "Year0Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 26, 188, 156);
            }
            if (e.Column.FieldName == "Year0TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 72, 201, 176);
            }
            if (e.Column.FieldName == "Year0TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 118, 215, 196);
            }
            if (e.Column.FieldName == "Year0EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 163, 228, 215);
            }
            if (e.Column.FieldName == "Year0EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 212, 239, 223);
            }
        }
        /// <summary>
        /// Header colouring for a grid with plain Amount/Rate columns. Each colour repeats the
        /// first handler's TLAmount/TLRate colour for the same year, so Year1Amount here matches
        /// Year1TLAmount there (84,153,199).
        /// </summary>
        private void gv_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {

            if (e.Column == null) return;

            if (e.Column.FieldName == "Year2Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 217, 136, 128);
            }
            if (e.Column.FieldName == "Year2Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 241, 148, 138);
            }

            if (e.Column.FieldName == "Year1Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 84, 153, 199);
            }
            if (e.Column.FieldName == "Year1Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 127, 179, 213);
            }


            if (e.Column.FieldName == "Year0Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 72, 201, 176);
            }
            if (e.Column.FieldName == "Year0Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 118, 215, 196);
            }
        }
        /// <summary>
        /// Takes over footer drawing. The default footer is drawn first, then filled over with
        /// light yellow, and the text is drawn on top. Handled is set at the end so the grid does
        /// not draw the footer again.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisStockSummary_CustomDrawRowFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            // Starts from the summary's display text; only the stock code and name columns replace
            // it.
            string text = e.Info.DisplayText;

            if (e.Column.FieldName == "Stok Kodu" || e.Column.FieldName == "Stok Adı")
            {
                // Stock code and name footers show the value from the row itself, not the summary
                // text; a group footer uses the group's first data row, and a handle with no
                // DataRowView behind it keeps the summary.
                System.Data.DataRowView rowview = gvDIZAYN_SalesAnalysisStockSummary.GetRow(gvDIZAYN_SalesAnalysisStockSummary.IsGroupRow(e.RowHandle) ? gvDIZAYN_SalesAnalysisStockSummary.GetDataRowHandleByGroupRowHandle(e.RowHandle) : e.RowHandle) as System.Data.DataRowView;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (rowview != null)
                    text = rowview.Row[e.Column.FieldName].ToString();
            }

            // Font and colour are set before DefaultDraw, so the default pass and the text drawn
            // later use the same style.
            e.Appearance.ForeColor = System.Drawing.Color.Black;
            e.Appearance.Font = new System.Drawing.Font("Tahoma", 9, FontStyle.Bold);
            e.DefaultDraw();

            //draw background
            Rectangle r = e.Bounds;
            // Shrinking by one pixel on each side leaves the border drawn by DefaultDraw visible
            // around the yellow fill.
            r.Inflate(-1, -1);
            e.Graphics.FillRectangle(new SolidBrush(Color.LightYellow), r);

            //draw text
            r.Inflate(-4, 0);
            e.Appearance.DrawString(e.Cache, text, r);
            e.Handled = true;

        }
        /// <summary>
        /// Opens the clicked picture in a modal LargePictureForm. It acts only on a left-button
        /// double-click, when the sender is a PictureEdit that holds an image; otherwise it does
        /// nothing.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pictureEdit = sender as PictureEdit;
            if (e.Button == MouseButtons.Left)
            {
                if (pictureEdit != null)
                {
                    if (pictureEdit.Image != null)
                    {
                        LargePictureForm largeImageForm = new LargePictureForm(pictureEdit.Image);
                        largeImageForm.ShowDialog();
                    }
                }
            }
        }
        private void DIZAYN_SalesAnalysisStockSummary_Load(object sender, EventArgs e)
        {
            // Manual start position makes the form use the Location value set next.
            this.StartPosition = FormStartPosition.Manual;
            this.Location = base.Location;
            // Sizes the form to 85% of the primary screen's working area, e.g. a height of 1040
            // becomes 1040 - 156 = 884. The taskbar is excluded because the working area is used.
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);

            #region LookAndFeel
            LookAndFeel.UseDefaultLookAndFeel = false;
            // Uses the current user's skin when one is set; a null, empty or blank value falls
            // back to "DevExpress Style".
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub)) LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub); else LookAndFeel.SetSkinStyle("DevExpress Style");
            #endregion

            init();

            // When AccessibleDescription holds a stock code, the grid row whose "Stok Kodu" equals
            // it is focused and scrolled into view. This runs after init().
            if (!string.IsNullOrWhiteSpace(AccessibleDescription))
            {
                gvDIZAYN_SalesAnalysisStockSummary.FocusedRowHandle = gvDIZAYN_SalesAnalysisStockSummary.LocateByValue("Stok Kodu", AccessibleDescription);
                gvDIZAYN_SalesAnalysisStockSummary.MakeRowVisible(gvDIZAYN_SalesAnalysisStockSummary.FocusedRowHandle);
            }
        }
        /// <summary>
        /// Flips Type between the two layouts and refills the grid. The button then shows the
        /// layout the next click switches to, in maroon or blue. Any other Type value leaves
        /// everything unchanged.
        /// </summary>
        private void btnSummaryDetailed_Click(object sender, EventArgs e)
        {
            if (Type == "Detailed")
            {
                Type = "Summary";
                btnSummaryDetailed.Appearance.BackColor = System.Drawing.Color.Maroon;
                btnSummaryDetailed.Text = "Kırılımlı Tablo";
                FillSummary();
            }
            else if (Type == "Summary")
            {
                Type = "Detailed";
                btnSummaryDetailed.Appearance.BackColor = System.Drawing.Color.Blue;
                btnSummaryDetailed.Text = "Stok Kodu Bazında Özet Tablo";
                FillDetailed();
            }
        }
        /// <summary>
        /// Custom total summary for the three Amount columns. It applies only to the summary item
        /// with Index 1 on those fields; other items keep their own summary type.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisStockSummary_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var FieldValave = (e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName;
            // Group summaries are excluded, so the per-day average exists only in the grand total.
            if (e.IsTotalSummary && new String[] { "Year0Amount", "Year1Amount", "Year2Amount" }.Contains(FieldValave))
            {
                DevExpress.XtraGrid.GridSummaryItem Item = e.Item as DevExpress.XtraGrid.GridSummaryItem;

                if (Item.Index == 1)
                {
                    switch (e.SummaryProcess)
                    {
                        case DevExpress.Data.CustomSummaryProcess.Start:
                            // sumitem is one class field shared by all three columns, so each
                            // summary's Start resets it before that column's rows are added.
                            sumitem = 0;
                            break;
                        case DevExpress.Data.CustomSummaryProcess.Calculate:
                            // Null and DBNull cells add nothing. Any other value is unboxed as
                            // double, so these columns must hold double values.
                            if (e.FieldValue != null && e.FieldValue != DBNull.Value) sumitem += (double)e.FieldValue; else sumitem += 0;
                            break;
                        case DevExpress.Data.CustomSummaryProcess.Finalize:
                            // Converts the period sum to a 30-day average. A Year1 sum of 6000
                            // over a DatediffPeriod1 of 90 gives 6000 / 90 * 30 = 2000. When the
                            // period length is zero or less, TotalValue is not set.
                            if (Item.FieldName == "Year2Amount" && DatediffPeriod2 > 0) e.TotalValue = (double)((sumitem / DatediffPeriod2) * 30); //Gün bazında ortalama
                            else if (Item.FieldName == "Year1Amount" && DatediffPeriod1 > 0) e.TotalValue = (double)((sumitem / DatediffPeriod1) * 30); //Gün bazında ortalama
                            else if (Item.FieldName == "Year0Amount" && DatediffPeriod0 > 0) e.TotalValue = (double)((sumitem / DatediffPeriod0) * 30); //Gün bazında ortalama
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Gives group rows, which have negative handles, a maroon bold 12pt font on a light-gray
        /// background. Data rows keep the view's appearance.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisStockSummary_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                e.Appearance.ForeColor = Color.Maroon;
                e.Appearance.BackColor = Color.LightGray;
                e.Appearance.Font = new Font("Tahoma", 12, FontStyle.Bold);
            }
        }
        private void gvDIZAYN_SalesAnalysisStockSummary_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Right-clicking a row focuses it first, so the values read below and the ERP launches
            // come from the clicked row, not the previously focused one.
            if (e.HitInfo.InRow && e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                view.FocusedRowHandle = e.HitInfo.RowHandle;
            if (e.HitInfo.InRow)
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                    if (view.FocusedRowHandle > -1)
                    {
                        string OrderNo = "";
                        string Stock = "";
                        string Current = "";
                        // Values are read once when the menu opens; the menu lambdas capture these
                        // strings, not the row.
                        Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        OrderNo = view.GetRowCellValue(view.FocusedRowHandle, "Ürün Ağacı No").ToString();
                        // The customer code column is read only in the Detailed layout. In
                        // Summary, Current stays empty, and that empty string is what the order,
                        // transaction and extract items receive.
                        if (Type == "Detailed") Current = view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();


                        // Customer-only items are added only in the Detailed layout. RunERPModule
                        // gets the view and a column name instead of a value, and starts the ERP
                        // executable under the company's ApplicationPath with the company name and
                        // period.
                        if (Type == "Detailed") e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        if (Type == "Detailed") e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        // Order and transaction entries receive both the customer and the stock
                        // code; in the Summary layout the customer is empty.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        // Opens the bill of materials using the row's "Ürün Ağacı No" column, the
                        // same value read into OrderNo above.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                        // Same extract call as "Cari Ekstre", but with the flag set to true for
                        // the previous year. Unlike that item, it is added in both layouts, so in
                        // Summary it receives an empty customer code.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                    }
        }
    }
}
