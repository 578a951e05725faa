/*
 * Colours the sales-order planning grid. A row-cell style handler tints cells by column, by the
 * row's Seviye level and by U/S/O code. A header draw handler repeats the same column tints on the
 * column headers so each header matches its cells. Both handlers map the fourteen day columns
 * D0–D13 onto dates counted from the Monday of the current week, then mark Sunday columns maroon
 * and today's column yellow. They share no state, and each recomputes the week start from the
 * clock on every call, so the marks follow the current date whenever the grid repaints.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Base;

namespace Pelroto.Forms.Sections.Planning
{
    public partial class DIZAYN_Planning : CustomXtraForm
    {
        private void gvDIZAYN_Planning_SalesOrders_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Only data rows are styled. Negative handles belong to group and other special rows,
            // so those rows keep their default appearance.
            if (e.RowHandle > -1)
            {
                #region Boş Hücre Arkaplan Rengi
                // Empty cells get light grey first, but the branches below may still replace it;
                // for example, the Seviye text columns always set BackColor.
                if (e.CellValue == DBNull.Value)
                    e.Appearance.BackColor = Color.FromArgb(255, 240, 240, 240);
                #endregion

                // Only double columns get the period tints. Text columns are handled by the later
                // field-name branch.
                if (e.Column.ColumnType == typeof(double))
                {
                    #region Kolon Arkaplan Rengi
                    // The first match wins. A column whose caption contains "Bugün" takes that
                    // tint even if its field name is also one of D0–D13, and the H caption test
                    // only applies to columns matched by none of the earlier names.
                    if (new string[] { "Toplam İhtiyaç Miktarı" }.Contains(e.Column.FieldName))
                        e.Appearance.BackColor = Color.FromArgb(255, 242, 215, 213);
                    else if (new string[] { "Geçmiş Bakiye" }.Contains(e.Column.FieldName))
                        e.Appearance.BackColor = Color.FromArgb(255, 235, 222, 240);

                    else if (e.Column.Caption.Contains("Bugün"))
                        e.Appearance.BackColor = Color.FromArgb(255, 253, 235, 208);

                    else if (new string[] { "D0", "D1", "D2", "D3", "D4", "D5", "D6" }.Contains(e.Column.FieldName))
                        e.Appearance.BackColor = Color.FromArgb(255, 253, 235, 208);
                    else if (new string[] { "D7", "D8", "D9", "D10", "D11", "D12", "D13" }.Contains(e.Column.FieldName))
                        e.Appearance.BackColor = Color.FromArgb(255, 212, 230, 241);

                    else if (e.Column.Caption.StartsWith("H"))
                        e.Appearance.BackColor = Color.FromArgb(255, 212, 239, 223);

                    #endregion
                    #region Tarih Kolon Arkaplan Rengi
                    if (new string[] { "D0", "D1", "D2", "D3", "D4", "D5", "D6", "D7", "D8", "D9", "D10", "D11", "D12", "D13" }.Contains(e.Column.FieldName))
                    {
                        
                        // (int)DayOfWeek counts Sunday as 0, so this steps back to Monday: on a
                        // Wednesday (3) it adds -3+1 = -2 days. The time of day is kept, which is
                        // why the today test below compares .Date values.
                        DateTime d0 = DateTime.Now.AddDays(-(int)DateTime.Now.DayOfWeek + 1);
                        
                        // Stripping the D gives the day offset. With d0 on a Monday, D9 falls on
                        // next week's Wednesday, and D6 and D13 are the Sundays.
                        DateTime colDate = d0.AddDays(Convert.ToInt32(e.Column.FieldName.Replace("D", "")));
                        
                        if (colDate.DayOfWeek == System.DayOfWeek.Sunday)
                        {
                            e.Appearance.BackColor = Color.Maroon;
                            e.Appearance.ForeColor = Color.White;
                        }
                        
                        // Builds today's field name from the day distance to d0, so a Wednesday
                        // gives D2. This test runs after the Sunday test, so its yellow wins
                        // whenever both match.
                        if ("D" + (System.DateTime.Now.Date - d0.Date).Days.ToString() == e.Column.FieldName)
                        {
                            e.Appearance.BackColor = Color.Yellow;
                            e.Appearance.ForeColor = Color.Black;
                        }
                    }
                    #endregion
                }
                else if (new string[] { "Stok Kodu", "Stok Adı", "Birim", "Seviye", "Ana Stok Kodu", "Boşluksuz Stok Kodu", "Tekli - Otomatik", "Üretim Sınıflandırma", "Transfer Kalıp Kodu" }.Contains(e.Column.FieldName))
                {
                    #region Kolon Font Rengi
                    // Seviye is read and converted again in each test, so it must hold a value
                    // Convert.ToInt32 accepts. Levels outside 0–4 keep the default font colour.
                    if (Convert.ToInt32(View.GetRowCellValue(e.RowHandle, "Seviye")) == 0)
                        e.Appearance.ForeColor = Color.Black;
                    else if (Convert.ToInt32(View.GetRowCellValue(e.RowHandle, "Seviye")) == 1)
                        e.Appearance.ForeColor = Color.DarkBlue;
                    else if (Convert.ToInt32(View.GetRowCellValue(e.RowHandle, "Seviye")) == 2)
                        e.Appearance.ForeColor = Color.DarkGreen;
                    else if (Convert.ToInt32(View.GetRowCellValue(e.RowHandle, "Seviye")) == 3)
                        e.Appearance.ForeColor = Color.DarkOrange;
                    else if (Convert.ToInt32(View.GetRowCellValue(e.RowHandle, "Seviye")) == 4)
                        e.Appearance.ForeColor = Color.Purple;
                    #endregion
                    #region Kolon Arkaplan Rengi
                    // Level 0 rows are highlighted yellow and deeper levels are set to white,
                    // which also replaces the grey set for empty cells in these columns.
                    if (Convert.ToInt32(View.GetRowCellValue(e.RowHandle, "Seviye")) == 0)
                        e.Appearance.BackColor = Color.Yellow;
                    else
                        e.Appearance.BackColor = Color.White;
                    #endregion
                    #region Hücre Font Stili
                    // A new Font object is created on every call for these columns.
                    e.Appearance.Font = new Font("Tahoma", 8, FontStyle.Bold);
                    #endregion
                }
                else if (e.Column.FieldName == "U/S/O")
                {
                    #region U/S/O Arkaplan Renkleri
                    // Empty cells skip the code match and keep the grey set above. Values other
                    // than U, S and O keep the default background.
                    if (e.CellValue != DBNull.Value)
                    {
                        if (e.CellValue.ToString() == "U")
                            e.Appearance.BackColor = Color.LightYellow;
                        else if (e.CellValue.ToString() == "S")
                            e.Appearance.BackColor = Color.LightBlue;
                        else if (e.CellValue.ToString() == "O")
                            e.Appearance.BackColor = Color.LightGreen;
                    }
                    #endregion
                }
            }
        }
        
        private void gvDIZAYN_Planning_SalesOrders_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // Header draw events also fire for areas with no column, such as the blank space after
            // the last header, so there is nothing to match.
            if (e.Column == null)
                return;
            #region Kolon Arkaplan Rengi
            if (new string[] { "Toplam İhtiyaç Miktarı" }.Contains(e.Column.FieldName))
            {
                // AllowColoring lets the skinned header show the Appearance BackColor; without it
                // the colour set next is not painted.
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 242, 215, 213);
            }
            else if (new string[] { "Geçmiş Bakiye" }.Contains(e.Column.FieldName))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 235, 222, 240);
            }

            else if (e.Column.Caption.Contains("Bugün"))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 253, 235, 208);
            }

            else if (new string[] { "D0", "D1", "D2", "D3", "D4", "D5", "D6" }.Contains(e.Column.FieldName))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 253, 235, 208);
            }
            else if (new string[] { "D7", "D8", "D9", "D10", "D11", "D12", "D13" }.Contains(e.Column.FieldName))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 212, 230, 241);
            }

            else if (e.Column.Caption.StartsWith("H"))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 212, 239, 223);
            }
            #endregion
            #region Sütun Arkaplan Rengi

            // This region sets no AllowColoring of its own. Every D0–D13 header has already passed
            // through a branch above that enabled it, either the Bugün caption branch or one of
            // the two D-range branches.
            if (new string[] { "D0", "D1", "D2", "D3", "D4", "D5", "D6", "D7", "D8", "D9", "D10", "D11", "D12", "D13" }.Contains(e.Column.FieldName))
            {

                // Uses the same Monday-based week start and offset as the cell handler, so a
                // header and its column show the same Sunday and today marks.
                DateTime d0 = DateTime.Now.AddDays(-(int)DateTime.Now.DayOfWeek + 1);
                DateTime colDate = d0.AddDays(Convert.ToInt32(e.Column.FieldName.Replace("D", "")));
                //Pazar mı?
                if (colDate.DayOfWeek == System.DayOfWeek.Sunday)
                {
                    e.Appearance.BackColor = Color.Maroon;
                    e.Appearance.ForeColor = Color.White;
                }
                if ("D" + (System.DateTime.Now.Date - d0.Date).Days.ToString() == e.Column.FieldName)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            #endregion
        }
    }
}
