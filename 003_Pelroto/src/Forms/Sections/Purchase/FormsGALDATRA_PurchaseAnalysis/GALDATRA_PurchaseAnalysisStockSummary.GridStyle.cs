/*
 * Handles the drawing and interaction events of the purchase analysis stock summary grid and the
 * form around it. Column headers of the year fields get fixed background colours, and footer cells
 * are redrawn in bold on a light yellow panel. The form is sized to the primary screen and can
 * focus a stock code passed in through AccessibleDescription. A button switches the shared Type
 * field between "Detailed" and "Summary" and refills the grid. A custom total summary turns the
 * summed year amounts into a 30-day figure through the shared sumitem field, and a row context
 * menu opens related ERP modules and reports.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using Pelroto.Forms.Sections.Purchase;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseAnalysis
{
    public partial class GALDATRA_PurchaseAnalysisStockSummary : Classes.CustomXtraForm
    {
        #region Tabloların Renklendirilmesi
        /// <summary>
        /// Colours the headers of the year columns in the stock summary view, one fixed shade per
        /// field. A header has one field name, so at most one branch matches. Any other column
        /// keeps its default header look. AllowColoring must be set, or the skin ignores the
        /// BackColor.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisStockSummary_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;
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
            // This starts a new chain rather than continuing the else-if, but since the field name
            // matched none of the earlier names this makes no difference to the result.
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
            else if (e.Column.FieldName == "Year1Quantity")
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
            else if (e.Column.FieldName == "Year0Quantity")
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
        }

        /// <summary>
        /// Header colouring for views whose columns are named Year{n}Amount and Year{n}Rate. Each
        /// colour matches the TL Amount or TL Rate column of the same year above; for example
        /// Year2Amount uses the same colour as Year2TLAmount.
        /// </summary>
        private void gv_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;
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
            else if (e.Column.FieldName == "Year1Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 84, 153, 199);
            }
            else if (e.Column.FieldName == "Year1Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 127, 179, 213);
            }
            else if (e.Column.FieldName == "Year0Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 72, 201, 176);
            }
            else if (e.Column.FieldName == "Year0Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 118, 215, 196);
            }
        }
        #endregion

        /// <summary>
        /// Redraws every footer cell by hand: the default cell is painted first, then covered by a
        /// light yellow panel that carries the text. For the stock code and stock name columns, the
        /// summary text is replaced by the row's own value.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisStockSummary_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            string _Caption = e.Info.DisplayText;
            if (e.Column.FieldName == "Stok Kodu" || e.Column.FieldName == "Stok Adı")
            {
                // A group footer uses the group's first data row; a row handle that does not map
                // to a DataRowView keeps the summary text.
                DataRowView rowView = gvGALDATRA_PurchaseAnalysisStockSummary.GetRow(gvGALDATRA_PurchaseAnalysisStockSummary.IsGroupRow(e.RowHandle) ? gvGALDATRA_PurchaseAnalysisStockSummary.GetDataRowHandleByGroupRowHandle(e.RowHandle) : e.RowHandle) as DataRowView;
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                // With no row behind the handle, _Caption keeps the footer's display text; a
                // DBNull value becomes an empty string through ToString.
                if (rowView != null)
                    _Caption = rowView.Row[e.Column.FieldName].ToString();
            }

            e.Appearance.ForeColor = Color.Black;
            e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
            // The default drawing gives the cell border, which the inset fill below leaves
            // visible.
            e.DefaultDraw();

            Rectangle _Rect = e.Bounds;
            // The first Inflate shrinks the area by 1 pixel on each side, so a 100x20 cell fills
            // 98x18. The second Inflate narrows only the text area by 4 more on each side, to
            // 90x18.
            _Rect.Inflate(-1, -1);
            e.Graphics.FillRectangle(new SolidBrush(Color.LightYellow), _Rect);
            _Rect.Inflate(-4, 0);
            e.Appearance.DrawString(e.Cache, _Caption, _Rect);
            // Setting Handled stops the grid from drawing the cell again over the custom painting.
            e.Handled = true;
        }

        #region Ürün Görsel

        /// <summary>
        /// Opens the stock picture in a larger modal window, but only on a left double click and
        /// only when the sender is a PictureEdit that holds an image.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (e.Button == MouseButtons.Left)
            {
                if (pe != null)
                {
                    if (pe.Image != null)
                    {
                        LargePictureForm lpf = new LargePictureForm(pe.Image);
                        lpf.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Sizes the form to 85% of the primary screen's working area in each direction. For
        /// example, a height of 1040 gives 1040 - 156 = 884.
        /// </summary>
        private void GALDATRA_PurchaseAnalysisStockSummary_Load(object sender, EventArgs e)
        {
            // With Manual start position, the form keeps its current Location instead of being
            // re-centred.
            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);

            // AccessibleDescription carries a stock code; when it is set, the row whose Stok Kodu
            // equals it is focused and scrolled into view.
            if (!String.IsNullOrWhiteSpace(this.AccessibleDescription))
            {
                gvGALDATRA_PurchaseAnalysisStockSummary.FocusedRowHandle = gvGALDATRA_PurchaseAnalysisStockSummary.LocateByValue("Stok Kodu", AccessibleDescription);
                gvGALDATRA_PurchaseAnalysisStockSummary.MakeRowVisible(gvGALDATRA_PurchaseAnalysisStockSummary.FocusedRowHandle);
            }
            // The default look and feel must be turned off, or the per-form skin set below would
            // be ignored in favour of the application default.
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            if (!String.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                this.LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                this.LookAndFeel.SetSkinStyle("DevExpress Style");
        }
        #endregion

        /// <summary>
        /// Switches the grid between the two layouts and refills it. The button text names the
        /// layout that the next click will switch to. If Type holds any value other than the two
        /// handled here, nothing happens.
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
        /// Custom total for the Year0, Year1 and Year2 Amount columns, used only by the summary
        /// item with Index 1. Start clears sumitem, and Calculate adds each non-null cell. Finalize
        /// divides by the matching period value and multiplies by 30: a sum of 900 with
        /// DatediffPeriod1 = 90 gives 300.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisStockSummary_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridView grid = sender as GridView;
            if (e.IsTotalSummary)
            {
                // Assumes every summary item here is a GridSummaryItem; another item type would
                // make FieldName fail on a null reference.
                if (new string[] { "Year0Amount", "Year1Amount", "Year2Amount" }.Contains((e.Item as GridSummaryItem).FieldName))
                {
                    GridSummaryItem summaryItem = e.Item as GridSummaryItem;

                    if (summaryItem.Index == 1)
                    {
                        switch (e.SummaryProcess)
                        {
                            case DevExpress.Data.CustomSummaryProcess.Start:
                                {
                                    sumitem = 0;
                                    break;
                                }
                            case DevExpress.Data.CustomSummaryProcess.Calculate:
                                {
                                    // The cell value must be boxed as a double; any other numeric
                                    // type throws on this cast. Null and DBNull add nothing.
                                    if (e.FieldValue != null && e.FieldValue != DBNull.Value)
                                        sumitem += (double)e.FieldValue;
                                    else
                                        sumitem += 0;
                                    break;
                                }
                            case DevExpress.Data.CustomSummaryProcess.Finalize:
                                {
                                    // When the period value is zero or negative, TotalValue is
                                    // left unset, which also avoids dividing by zero.
                                    if (summaryItem.FieldName == "Year2Amount" && DatediffPeriod2 > 0)
                                        e.TotalValue = (sumitem / DatediffPeriod2) * 30;

                                    else if (summaryItem.FieldName == "Year1Amount" && DatediffPeriod1 > 0)
                                        e.TotalValue = (sumitem / DatediffPeriod1) * 30;

                                    else if (summaryItem.FieldName == "Year0Amount" && DatediffPeriod0 > 0)
                                        e.TotalValue = (sumitem / DatediffPeriod0) * 30;

                                    break;
                                }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Group rows have negative row handles, so only they get the maroon-on-grey 12 pt bold
        /// style. The appearance is changed without setting Handled, so the grid still draws the
        /// row itself with it.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisStockSummary_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                e.Appearance.ForeColor = Color.Maroon;
                e.Appearance.BackColor = Color.LightGray;
                e.Appearance.Font = new Font("Tahoma", 12, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Focuses the clicked row and builds the right-click menu for it. Stok Kodu and Ürün Ağacı
        /// No must exist in both layouts, since ToString is called on their values without a null
        /// check.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisStockSummary_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // The clicked row is focused first, because the ERP module items receive the
                    // view and a column name rather than a value.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    // Negative handles belong to group rows, which get no menu.
                    if (view.FocusedRowHandle > -1)
                    {
                        // The values are read once, when the menu opens, and the lambdas capture
                        // them. A later change of focus does not change what the items open.
                        string orderno = ""; string Stock = ""; string Current = "";

                        Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        orderno = view.GetRowCellValue(view.FocusedRowHandle, "Ürün Ağacı No").ToString();

                        // The supplier code column exists only in the detailed layout. In the
                        // summary layout Current stays empty and is passed as-is to the order,
                        // transaction and extract items below.
                        if (Type == "Detailed")
                        {

                            Current = view.GetRowCellValue(view.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
                            // The Stok Kartı and Ürün Ağacı items below call the same module
                            // launcher; each passes a different column and module code.
                            e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                            e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        }

                        e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Ürün Ağacı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                        // Same extract call as the detailed-only item, but with true, which gives
                        // the previous-year variant of the statement named in the caption.
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));

                    }
                }
            }
        }
    }
}
