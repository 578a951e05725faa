/*
 * Drives a polyvalence view built from linked DevExpress grids. Focusing a task row in gvTasks,
 * together with the focused row in gvEmployees, reloads the competences grid and the
 * appointed-employees grid from dbt queries. Focusing a competence row fills a detail area with
 * point labels, four point panels, a status text and an emoji image. The RowCellStyle handlers
 * colour cells by their text, and the CustomDrawRowIndicator handlers paint a fixed red caption in
 * each row indicator. The context menus and one button pass a code, or the view and a column name,
 * to uf together with a module code and the ERP period.
 */
using Pelroto.Classes;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraPdfViewer.Commands;
using DevExpress.XtraSpreadsheet.Model;

namespace Pelroto.Forms.Sections.HumanResources
{
    public partial class DIZAYN_Polyvalence : CustomXtraForm
    {
        #region Grid Events
        /// <summary>
        /// Runs when the task focus moves. Both the new task handle and the employee handle must be
        /// zero or more, since negative handles are not data rows, for example when nothing is
        /// focused. The employee code, task code and "Asli / Tali" value are read as strings and
        /// are the only keys for both reloads below.
        /// </summary>
        private void gvTasks_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle > -1)
            {
                if (gvEmployees.FocusedRowHandle > -1)
                {
                    string EmployeeCode = gvEmployees.GetRowCellValue(gvEmployees.FocusedRowHandle, "Personel Kodu").ToString();
                    string TaskCode = gvTasks.GetRowCellValue(e.FocusedRowHandle, "Görev Kodu").ToString();
                    string MainSide = gvTasks.GetRowCellValue(e.FocusedRowHandle, "Asli / Tali").ToString();

                    // Both dependent grids are unbound and their columns dropped before any
                    // reload. If a key is blank, the grid stays empty instead of still showing the
                    // previous task's rows, and the next result set gets its columns built afresh
                    // rather than reusing old ones.
                    gcCompetences.DataSource = null;
                    gvCompetences.Columns.Clear();
                    gcAppointedEmployees.DataSource = null;
                    gvAppointedEmployees.Columns.Clear();


                    // Competences need all three keys, including the "Asli / Tali" value. The
                    // appointed-employees reload further down needs only the employee and task
                    // codes, so a blank "Asli / Tali" value still fills that second grid.
                    if (!string.IsNullOrWhiteSpace(EmployeeCode) && !string.IsNullOrWhiteSpace(TaskCode) && !string.IsNullOrWhiteSpace(MainSide))
                    {
                        gcCompetences.DataSource = dbt.HumanResources_IXRARIA_Polyvalence_GetCompetences(EmployeeCode, TaskCode, MainSide);
                        uf.PrepareGrid(Login.CurrentUser, gcCompetences);
                        // A 100-pixel indicator column leaves room for the "YETKİNLİKLER" caption
                        // drawn by gvCompetences_CustomDrawRowIndicator.
                        gvCompetences.IndicatorWidth = 100;
                        gvCompetences.OptionsView.ShowFooter = false;
                        gvCompetences.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
                        gvCompetences.ColumnPanelRowHeight = 30;
                        gvCompetences.Appearance.ViewCaption.Font = new Font("Tahoma", 8, FontStyle.Bold);
                        // Focusing the auto-filter row first and then row 0 makes the handle
                        // change even when row 0 was already focused, so FocusedRowChanged always
                        // fires. Here that call to gvCompetences_FocusedRowChanged is what
                        // refreshes the detail area for the new task.
                        if (gvCompetences.DataRowCount > 0)
                        {
                            gvCompetences.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                            gvCompetences.FocusedRowHandle = 0;
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(EmployeeCode) && !string.IsNullOrWhiteSpace(TaskCode))
                    {
                        // Loaded independently of the competences grid, with the same layout
                        // settings applied after binding.
                        gcAppointedEmployees.DataSource = dbt.HumanResources_IXRARIA_Polyvalence_GetAppointedEmployees(EmployeeCode, TaskCode);
                        uf.PrepareGrid(Login.CurrentUser, gcAppointedEmployees);
                        gvAppointedEmployees.IndicatorWidth = 100;
                        gvAppointedEmployees.OptionsView.ShowFooter = false;
                        gvAppointedEmployees.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
                        gvAppointedEmployees.ColumnPanelRowHeight = 30;
                        gvAppointedEmployees.Appearance.ViewCaption.Font = new Font("Tahoma", 8, FontStyle.Bold);
                        // Uses the same two-step focus as the competences grid, so the first
                        // appointed row is selected after every load that returns rows.
                        if (gvAppointedEmployees.DataRowCount > 0)
                        {
                            gvAppointedEmployees.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                            gvAppointedEmployees.FocusedRowHandle = 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Colours only the "Yeterli mi?" column of data rows. "Evet" gets dark green and "Hayır"
        /// gets maroon, both with white text. Any other text keeps the default look, and rows with
        /// negative handles are skipped.
        /// </summary>
        private void gvCompetences_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "Yeterli mi?")
                {
                    if (e.CellValue.ToString() == "Evet")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                    }
                    else if (e.CellValue.ToString() == "Hayır")
                    {
                        e.Appearance.BackColor = Color.Maroon;
                        e.Appearance.ForeColor = Color.White;
                    }
                }
            }
        }
        /// <summary>
        /// Colours the "Asli / Tali" column of data rows: "Asli" gets light green and "Tali" gets
        /// yellow, both with black text. Other values are left unstyled.
        /// </summary>
        private void gvAppointedEmployees_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "Asli / Tali")
                {
                    if (e.CellValue.ToString() == "Asli")
                    {
                        e.Appearance.BackColor = Color.LightGreen;
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else if (e.CellValue.ToString() == "Tali")
                    {
                        e.Appearance.BackColor = Color.Yellow;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
        }
        /// <summary>
        /// Fills the competence detail area from the newly focused row. It runs on user clicks and
        /// also on the forced re-focus done after each competences reload.
        /// </summary>
        private void gvCompetences_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle > -1)
            {
                // Common
                string CompetenceCode = gvCompetences.GetRowCellValue(e.FocusedRowHandle, "Yetkinlik Kodu").ToString();
                string CompetenceName = gvCompetences.GetRowCellValue(e.FocusedRowHandle, "Yetkinlik Adı").ToString();
                string Competence = gvCompetences.GetRowCellValue(e.FocusedRowHandle, "Yeterli mi?").ToString();
                double CurrentPoint = 0;
                double TargetPoint = 0;
                if (gvCompetences.GetRowCellValue(e.FocusedRowHandle, "Mevcut Puan") != DBNull.Value) CurrentPoint = Convert.ToDouble(gvCompetences.GetRowCellValue(e.FocusedRowHandle, "Mevcut Puan"));
                if (gvCompetences.GetRowCellValue(e.FocusedRowHandle, "Hedef Puan") != DBNull.Value) TargetPoint = Convert.ToDouble(gvCompetences.GetRowCellValue(e.FocusedRowHandle, "Hedef Puan"));

                // Column 2
                lcCompetenceStatus.Text = "";
                // double.ToString prints whole scores without decimals, so 3 shows as "Mevcut : 3"
                // and 2.5 as "Mevcut : 2.5".
                lcCurrentPoint.Text = "Mevcut : " + CurrentPoint.ToString();
                lcTargetPoint.Text = "Hedef : " + TargetPoint.ToString();

                // Decoration
                if (CurrentPoint >= TargetPoint) lcCurrentPoint.ForeColor = Color.DarkGreen; else lcCurrentPoint.ForeColor = Color.Maroon;

                // Column 3
                lcCompetenceCode.Text = CompetenceCode;
                lcCompetenceName.Text = CompetenceName;
                // All four panels are reset to white on every focus change. Without this, panels
                // filled for a previous higher score would stay green. The switch then colours
                // panels 1 to n for a score of n.
                pnlCompetencePoint1.BackColor = Color.White;
                pnlCompetencePoint2.BackColor = Color.White;
                pnlCompetencePoint3.BackColor = Color.White;
                pnlCompetencePoint4.BackColor = Color.White;

                // Emoji
                peEmoji.Image = null;
                // The image was cleared just before this check, so a "Yeterli mi?" value other
                // than "Evet" or "Hayır" leaves no emoji shown.
                if (Competence == "Evet")
                {
                    peEmoji.Image = Properties.Resources.emoji_happy_512;
                }
                else if (Competence == "Hayır")
                {
                    peEmoji.Image = Properties.Resources.emoji_angry_512;
                }

                // Competence Point
                switch (CurrentPoint)
                {
                    // The double score is compared with whole numbers 0 to 4. A score of 0 sets
                    // only the status text and leaves all four panels white.
                    case 0:
                        lcCompetenceStatus.Text = "Tanımlanan Görevi Gerçekleştiremez";
                        break;
                    case 1:
                        lcCompetenceStatus.Text = "Tanımlanan Görev İçin Eğitim Planlandı";
                        pnlCompetencePoint1.BackColor = Color.DarkGreen;
                        break;
                    // Example: a current score of 2 sets this status and fills panels 1 and 2,
                    // while panels 3 and 4 keep the white set above.
                    case 2:
                        lcCompetenceStatus.Text = "Tanımlanan Görevi Ancak Kontrol Altında Gerçekleştirebilir";
                        pnlCompetencePoint1.BackColor = Color.DarkGreen;
                        pnlCompetencePoint2.BackColor = Color.DarkGreen;
                        break;
                    case 3:
                        lcCompetenceStatus.Text = "Tanımlanan Görevi Gerçekleştirebilir";
                        pnlCompetencePoint1.BackColor = Color.DarkGreen;
                        pnlCompetencePoint2.BackColor = Color.DarkGreen;
                        pnlCompetencePoint3.BackColor = Color.DarkGreen;
                        break;
                    // The top score fills all four panels.
                    case 4:
                        lcCompetenceStatus.Text = "Tanımlanan Görevi Gerçekleştirebilir, Başka Personele Eğitim Verebilir";
                        pnlCompetencePoint1.BackColor = Color.DarkGreen;
                        pnlCompetencePoint2.BackColor = Color.DarkGreen;
                        pnlCompetencePoint3.BackColor = Color.DarkGreen;
                        pnlCompetencePoint4.BackColor = Color.DarkGreen;
                        break;
                    // Any other value, such as 2.5 or 5, matches no case. The status text stays
                    // empty from its reset above, and all panels stay white, while the point
                    // labels still show the number.
                    default:
                        break;
                }
            }
        }
        private void lcEmployeeStatus_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Grid Draw Events
        /// <summary>
        /// Only the indicator cells of data rows are drawn here; other indicator kinds keep the
        /// default drawing. The caption is centred both ways in the cell bounds, in red bold
        /// 7-point text using the appearance's font family. Setting Handled stops the grid from
        /// drawing its default indicator content over the caption.
        /// </summary>
        private void gvEmployees_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // For Normal Rows
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                StringFormat strfmt = new StringFormat();
                strfmt.LineAlignment = StringAlignment.Center;
                strfmt.Alignment = StringAlignment.Center;

                e.Graphics.DrawString("PERSONELLER", new Font(e.Appearance.Font.FontFamily, 7, FontStyle.Bold), new SolidBrush(Color.Red), new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), strfmt);
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                e.Handled = true;
            }

        }
        /// <summary>
        /// Same indicator drawing as for the employees grid, with the received-educations caption.
        /// </summary>
        private void gvReceivedEducations_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // For Normal Rows
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                StringFormat strfmt = new StringFormat();
                strfmt.LineAlignment = StringAlignment.Center;
                strfmt.Alignment = StringAlignment.Center;

                e.Graphics.DrawString("ALINAN EĞİTİMLER", new Font(e.Appearance.Font.FontFamily, 7, FontStyle.Bold), new SolidBrush(Color.Red), new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), strfmt);
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                e.Handled = true;
            }

        }
        /// <summary>
        /// Same indicator drawing, with the planned-educations caption.
        /// </summary>
        private void gvPlannedEducations_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // For Normal Rows
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                StringFormat strfmt = new StringFormat();
                strfmt.LineAlignment = StringAlignment.Center;
                strfmt.Alignment = StringAlignment.Center;

                e.Graphics.DrawString("PLANLANAN EĞİTİMLER", new Font(e.Appearance.Font.FontFamily, 7, FontStyle.Bold), new SolidBrush(Color.Red), new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), strfmt);
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same indicator drawing, with the appointed-employees caption. The 100-pixel indicator
        /// width set after each load leaves room for it.
        /// </summary>
        private void gvAppointedEmployees_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // For Normal Rows
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                StringFormat strfmt = new StringFormat();
                strfmt.LineAlignment = StringAlignment.Center;
                strfmt.Alignment = StringAlignment.Center;

                e.Graphics.DrawString("GÖREV / ATANAN KİŞİLER", new Font(e.Appearance.Font.FontFamily, 7, FontStyle.Bold), new SolidBrush(Color.Red), new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), strfmt);
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                e.Handled = true;
            }

        }
        /// <summary>
        /// Same indicator drawing, with the competences caption.
        /// </summary>
        private void gvCompetences_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // For Normal Rows
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                StringFormat strfmt = new StringFormat();
                strfmt.LineAlignment = StringAlignment.Center;
                strfmt.Alignment = StringAlignment.Center;

                e.Graphics.DrawString("YETKİNLİKLER", new Font(e.Appearance.Font.FontFamily, 7, FontStyle.Bold), new SolidBrush(Color.Red), new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), strfmt);
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                e.Handled = true;
            }

        }
        /// <summary>
        /// Same indicator drawing, with the tasks caption.
        /// </summary>
        private void gvTasks_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // For Normal Rows
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                StringFormat strfmt = new StringFormat();
                strfmt.LineAlignment = StringAlignment.Center;
                strfmt.Alignment = StringAlignment.Center;

                e.Graphics.DrawString("ÜSTLENDİĞİ ASLİ / TALİ GÖREVLER", new Font(e.Appearance.Font.FontFamily, 7, FontStyle.Bold), new SolidBrush(Color.Red), new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), strfmt);
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                e.Handled = true;
            }

        }
        #endregion

        /// <summary>
        /// Passes the current text of lcEmployeeCode, with module code "PERSM0", the executable
        /// path, "DIZAYN" and the ERP period, to uf.RunERPModuleLabel. The same module code is used
        /// by the employee menus below.
        /// </summary>
        private void btnOpenEmployeeCard_Click(object sender, EventArgs e)
        {
            uf.RunERPModuleLabel(sender, e, lcEmployeeCode.Text, "PERSM0", "\\\\192.168.1.254\\dinamo\\WX\\D7APRUN.exe", "DIZAYN", DBTasks.ERPConnectionInformations.Period);
        }

        /// <summary>
        /// Adds the "Personel Kartı" item only for a row menu opened on a row while a data row is
        /// focused. The handler is passed straight to the item's constructor and hands the view and
        /// the "Personel Kodu" column name to uf.RunERPModule, not a value read here.
        /// </summary>
        private void gvEmployees_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            // This will allow you to right click any line. 
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // This will only hide if there is no rows. 
                    if (view.FocusedRowHandle > -1)
                    {
                        // Unlike the other menus, this item has no icon and does no DBNull, null
                        // or blank check before the call.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Personel Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Personel Kodu", "PERSM0", "\\\\192.168.1.254\\dinamo\\WX\\D7APRUN.exe", "DIZAYN", DBTasks.ERPConnectionInformations.Period)));
                    }
                }
            }
        }

        /// <summary>
        /// Offers "Eğitim Kaydını Aç" on received-education rows under the same row-hit, row-menu
        /// and focused-row conditions as the employees menu.
        /// </summary>
        private void gvReceivedEducations_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            // This will allow you to right click any line. 
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // This will only hide if there is no rows. 
                    if (view.FocusedRowHandle > -1)
                    {
                        DevExpress.Utils.Menu.DXMenuItem menuItem_OpenEducation = new DevExpress.Utils.Menu.DXMenuItem("Eğitim Kaydını Aç");
                        menuItem_OpenEducation.ImageOptions.Image = Properties.Resources.open16;
                        // The handler reads "Eğitim Kodu" from the row focused when the item is
                        // clicked, not when the menu opened. The nested checks rule out DBNull and
                        // null before ToString, and a whitespace-only code skips the call.
                        menuItem_OpenEducation.Click += (o, args) =>
                        {
                            if (view.GetRowCellValue(view.FocusedRowHandle, "Eğitim Kodu") != DBNull.Value)
                            if (view.GetRowCellValue(view.FocusedRowHandle, "Eğitim Kodu") != null)
                            {

                                    string value = view.GetRowCellValue(view.FocusedRowHandle, "Eğitim Kodu").ToString();
                                    if (!string.IsNullOrWhiteSpace(value))
                                    {
                                        // Opens module "PERSM10" with the "Eğitim Kodu" column
                                        // name, the same target used by the planned-educations
                                        // menu.
                                        uf.RunERPModule(sender, e, view, "Eğitim Kodu", "PERSM10", "\\\\192.168.1.254\\dinamo\\WX\\D7APRUN.exe", "DIZAYN", DBTasks.ERPConnectionInformations.Period);
                                    }
                                }
                        };
                        e.Menu.Items.Add(menuItem_OpenEducation);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the same education menu as for received educations, reading "Eğitim Kodu" from
        /// this grid instead.
        /// </summary>
        private void gvPlannedEducations_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            // This will allow you to right click any line. 
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // This will only hide if there is no rows. 
                    if (view.FocusedRowHandle > -1)
                    {
                        DevExpress.Utils.Menu.DXMenuItem menuItem_OpenEducation = new DevExpress.Utils.Menu.DXMenuItem("Eğitim Kaydını Aç");
                        menuItem_OpenEducation.ImageOptions.Image = Properties.Resources.open16;
                        menuItem_OpenEducation.Click += (o, args) =>
                        {
                            // Guards against DBNull, null and blank codes at click time, in the
                            // same way as the received-educations handler.
                            if (view.GetRowCellValue(view.FocusedRowHandle, "Eğitim Kodu") != DBNull.Value)
                                if (view.GetRowCellValue(view.FocusedRowHandle, "Eğitim Kodu") != null)
                                {

                                    string value = view.GetRowCellValue(view.FocusedRowHandle, "Eğitim Kodu").ToString();
                                    if (!string.IsNullOrWhiteSpace(value))
                                    {
                                        uf.RunERPModule(sender, e, view, "Eğitim Kodu", "PERSM10", "\\\\192.168.1.254\\dinamo\\WX\\D7APRUN.exe", "DIZAYN", DBTasks.ERPConnectionInformations.Period);
                                    }
                                }
                        };
                        e.Menu.Items.Add(menuItem_OpenEducation);
                    }
                }
            }
        }

        /// <summary>
        /// Offers "Görev Kartını Aç" on task rows under the same conditions as the other row menus.
        /// </summary>
        private void gvTasks_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            // This will allow you to right click any line. 
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // This will only hide if there is no rows. 
                    if (view.FocusedRowHandle > -1)
                    {
                        DevExpress.Utils.Menu.DXMenuItem menuItem_OpenEducation = new DevExpress.Utils.Menu.DXMenuItem("Görev Kartını Aç");
                        menuItem_OpenEducation.ImageOptions.Image = Properties.Resources.open16;
                        menuItem_OpenEducation.Click += (o, args) =>
                        {
                            // Reads "Görev Kodu" from the row focused at click time and skips
                            // DBNull, null or whitespace-only values.
                            if (view.GetRowCellValue(view.FocusedRowHandle, "Görev Kodu") != DBNull.Value)
                                if (view.GetRowCellValue(view.FocusedRowHandle, "Görev Kodu") != null)
                                {

                                    string value = view.GetRowCellValue(view.FocusedRowHandle, "Görev Kodu").ToString();
                                    if (!string.IsNullOrWhiteSpace(value))
                                    {
                                        // Opens module "PERSM05" with the "Görev Kodu" column
                                        // name.
                                        uf.RunERPModule(sender, e, view, "Görev Kodu", "PERSM05", "\\\\192.168.1.254\\dinamo\\WX\\D7APRUN.exe", "DIZAYN", DBTasks.ERPConnectionInformations.Period);
                                    }
                                }
                        };
                        e.Menu.Items.Add(menuItem_OpenEducation);
                    }
                }
            }
        }

        /// <summary>
        /// Offers "Personel Kartını Aç" on appointed-employee rows under the same conditions as the
        /// other row menus.
        /// </summary>
        private void gvAppointedEmployees_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            // This will allow you to right click any line. 
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // This will only hide if there is no rows. 
                    if (view.FocusedRowHandle > -1)
                    {
                        DevExpress.Utils.Menu.DXMenuItem menuItem_OpenEducation = new DevExpress.Utils.Menu.DXMenuItem("Personel Kartını Aç");
                        menuItem_OpenEducation.ImageOptions.Image = Properties.Resources.open16;
                        menuItem_OpenEducation.Click += (o, args) =>
                        {
                            // Reads "Personel Kodu" at click time and calls only for a non-blank,
                            // non-null, non-DBNull code.
                            if (view.GetRowCellValue(view.FocusedRowHandle, "Personel Kodu") != DBNull.Value)
                                if (view.GetRowCellValue(view.FocusedRowHandle, "Personel Kodu") != null)
                                {

                                    string value = view.GetRowCellValue(view.FocusedRowHandle, "Personel Kodu").ToString();
                                    if (!string.IsNullOrWhiteSpace(value))
                                    {
                                        // Uses module "PERSM0", the same target as the employees
                                        // grid menu and the employee-card button.
                                        uf.RunERPModule(sender, e, view, "Personel Kodu", "PERSM0", "\\\\192.168.1.254\\dinamo\\WX\\D7APRUN.exe", "DIZAYN", DBTasks.ERPConnectionInformations.Period);
                                    }
                                }
                        };
                        e.Menu.Items.Add(menuItem_OpenEducation);
                    }
                }
            }
        }
    }
}
