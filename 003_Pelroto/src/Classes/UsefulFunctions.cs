using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Pelroto.Forms;
using Pelroto.Models;
using Pelroto.Properties;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Pelroto.Classes
{
    /// <summary>
    /// Shared helpers of the screens: editor and grid preparation, ERP module launch, mail, Excel
    /// cell styling and the server check.
    /// </summary>
    public partial class UsefulFunctions
    {
        /// <summary>
        /// Schedule read by DBTasks.RunVersion: columns "d" (1 = Monday … 7 = Sunday), "s" and "e"
        /// (quarter-hour slot) and the optional "ln" / "sh" flags. Nothing in the program fills it,
        /// so RunVersion returns at once while it is null.
        /// </summary>
        public static DataTable dtversion;
        /// <summary>
        /// Seconds the "ln" and "sh" overlays of RunVersion stay on screen.
        /// </summary>
        public static int ln;
        public static int sh;

        /// <summary>
        /// The server warning is shown once each time access is lost, not on every timer tick.
        /// </summary>
        private static bool ServerWarningShown = false;

        /// <summary>
        /// The user whose layout PrepareGrid restored for a view, used when the layout is saved or
        /// reset from the column menu.
        /// </summary>
        private static readonly ConditionalWeakTable<GridView, UserModel> GridUsers = new ConditionalWeakTable<GridView, UserModel>();

        /// <summary>
        /// A fixed host named in the code is read from App.config's appSettings under
        /// "Host." + address; without that key the address itself is used. A server reached on a
        /// port of its own (SQL Server, the mail server) is named "host,port" there.
        /// </summary>
        public static string Server(string address) => ConfigurationManager.AppSettings["Host." + address] ?? address;

        /// <summary>The host alone of Server(address), for the services called on their fixed ports.</summary>
        public static string Host(string address) => Server(address).Split(',')[0];

        #region Server

        /// <summary>
        /// Runs a trivial command on the Pelroto database to prove the server answers (a pooled
        /// connection opens without reaching it). When it does not, the user is told once, until the
        /// server answers again.
        /// </summary>
        public bool CanAccessServer()
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(new DBTasks().GetConnectionStringPelroto()))
                {
                    connection.Open();
                    new SqlCommand("SELECT 1", connection).ExecuteScalar();
                }
                ServerWarningShown = false;
                return true;
            }
            catch (Exception)
            {
                if (!ServerWarningShown)
                {
                    ServerWarningShown = true;
                    XtraMessageBox.Show(strings.TXT_USEFULLFUNCTIONS_00003, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }

        /// <summary>
        /// No update source is named anywhere in the program, so there is nothing to compare the
        /// running version with or to download.
        /// </summary>
        public void CheckUpdate()
        {
        }

        #endregion

        #region Editors

        /// <summary>
        /// The caller binds Properties.DataSource first; this sets the value and display members
        /// and a filterable popup.
        /// </summary>
        public void PrepareGridLookUpEdit(GridLookUpEdit glue, string dtValueColumn, string dtDisplayColumn)
        {
            glue.Properties.ValueMember = dtValueColumn;
            glue.Properties.DisplayMember = dtDisplayColumn;
            glue.Properties.NullText = "";
            glue.Properties.View.OptionsView.ShowAutoFilterRow = true;
            glue.Properties.View.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// Same as PrepareGridLookUpEdit for a lookup used as an in-place grid editor.
        /// </summary>
        public void PrepareRepositoryItemGridLookUpEdit(RepositoryItemGridLookUpEdit riGlue, string dtValueColumn, string dtDisplayColumn)
        {
            riGlue.ValueMember = dtValueColumn;
            riGlue.DisplayMember = dtDisplayColumn;
            riGlue.NullText = "";
            riGlue.View.OptionsView.ShowAutoFilterRow = true;
            riGlue.View.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// Day.month.year display and edit format; an empty editor starts on today.
        /// </summary>
        public void PrepareDateEdit(DateEdit de)
        {
            de.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            de.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            de.Properties.EditFormat.FormatType = FormatType.DateTime;
            de.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            if (de.EditValue == null)
                de.EditValue = DateTime.Today;
        }

        /// <summary>
        /// Searches the whole control tree under parent; null when no control has that name.
        /// </summary>
        public Control FindControlByName(Control parent, string name)
        {
            return parent.Controls.Find(name, true).FirstOrDefault();
        }

        /// <summary>
        /// Shrinks or grows the control's font so that its text fills the control without
        /// overflowing.
        /// </summary>
        public void ScaleFontOfControl(Control control)
        {
            if (string.IsNullOrEmpty(control.Text) || control.ClientSize.Width <= 0 || control.ClientSize.Height <= 0)
                return;

            using (Graphics g = control.CreateGraphics())
            {
                SizeF size = g.MeasureString(control.Text, control.Font, control.ClientSize.Width);
                if (size.Width <= 0 || size.Height <= 0)
                    return;
                float ratio = Math.Min(control.ClientSize.Width / size.Width, control.ClientSize.Height / size.Height);
                float newSize = control.Font.Size * ratio;
                if (newSize >= 1)
                    control.Font = new Font(control.Font.FontFamily, newSize, control.Font.Style);
            }
        }

        #endregion

        #region Grid

        /// <summary>
        /// Standard grid behaviour (read-only, auto filter row, cell multi-selection, best fit),
        /// then the user's saved layout, and a column menu to save or reset that layout.
        /// </summary>
        public void PrepareGrid(UserModel currentUser, GridControl gridControl)
        {
            GridView gv = gridControl.MainView as GridView;
            if (gv == null)
                return;

            gv.OptionsBehavior.Editable = false;
            gv.OptionsView.ShowAutoFilterRow = true;
            gv.OptionsView.ColumnAutoWidth = false;
            gv.OptionsSelection.MultiSelect = true;
            gv.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gv.BestFitColumns();

            GridUsers.Remove(gv);
            GridUsers.Add(gv, currentUser);
            gv.PopupMenuShowing -= GridLayoutMenu;
            gv.PopupMenuShowing += GridLayoutMenu;

            try
            {
                new DBTasks().GetTableSettings(currentUser, gridControl);
            }
            catch (Exception)
            {
                // A layout that cannot be read or stored (no application path, no database) leaves
                // the standard layout in place.
            }
        }

        private static void GridLayoutMenu(object sender, PopupMenuShowingEventArgs e)
        {
            GridView gv = sender as GridView;
            if (gv == null || e.MenuType != GridMenuType.Column || e.Menu == null)
                return;
            UserModel user;
            if (!GridUsers.TryGetValue(gv, out user))
                return;

            DXMenuItem save = new DXMenuItem(strings.TXT_USEFULLFUNCTIONS_00001, (s, a) => ShowTableSettingsResult(() => new DBTasks().SetTableSettings(user, gv.GridControl)));
            save.BeginGroup = true;
            e.Menu.Items.Add(save);
            e.Menu.Items.Add(new DXMenuItem(strings.TXT_USEFULLFUNCTIONS_00002, (s, a) => ShowTableSettingsResult(() => new DBTasks().DeleteTableSettings(user, gv.GridControl))));
        }

        private static void ShowTableSettingsResult(Func<ResultModel> action)
        {
            ResultModel result;
            try
            {
                result = action();
            }
            catch (Exception ex)
            {
                result = new ResultModel { ResultBit = false, ResultStr = ex.Message };
            }
            if (result.ResultBit)
                XtraMessageBox.Show(result.ResultStr, strings.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                XtraMessageBox.Show(result.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Numeric display format of one column, e.g. "{0:n2}" or "{0:n2} Kişi". A missing column is
        /// skipped.
        /// </summary>
        public void NumericColumn(GridView gv, string FieldName, string Format)
        {
            GridColumn column = gv.Columns[FieldName];
            if (column == null)
                return;
            column.DisplayFormat.FormatType = FormatType.Numeric;
            column.DisplayFormat.FormatString = Format;
        }

        /// <summary>
        /// Footer summary of one column in the given format; it replaces the column's earlier
        /// summary, so a repeated call does not add a second one.
        /// </summary>
        public void NumericColumnSummary(GridView gv, string FieldName, string Format, SummaryItemType SummaryType)
        {
            GridColumn column = gv.Columns[FieldName];
            if (column == null)
                return;
            column.Summary.Clear();
            column.Summary.Add(new GridColumnSummaryItem(SummaryType, FieldName, Format));
        }

        /// <summary>
        /// The data rows of a group row, including those inside its nested groups, as a new table
        /// with the columns of the bound table.
        /// </summary>
        public DataTable GetGroupDataTable(GridView view, int groupRowHandle)
        {
            var rows = new List<DataRow>();
            AddGroupDataRows(view, groupRowHandle, rows);
            return rows.CopyToDataTable();
        }

        private static void AddGroupDataRows(GridView view, int rowHandle, List<DataRow> rows)
        {
            if (view.IsGroupRow(rowHandle))
            {
                for (int i = 0; i < view.GetChildRowCount(rowHandle); i++)
                    AddGroupDataRows(view, view.GetChildRowHandle(rowHandle, i), rows);
            }
            else
            {
                DataRow row = view.GetDataRow(rowHandle);
                if (row != null)
                    rows.Add(row);
            }
        }

        /// <summary>
        /// The rows the view shows, in its current filter and sort order, as a new table with the
        /// columns of the bound table.
        /// </summary>
        public DataTable GetDataTable(GridView view)
        {
            DataTable dt = null;
            for (int i = 0; i < view.DataRowCount; i++)
            {
                DataRow row = view.GetDataRow(i);
                if (row == null)
                    continue;
                if (dt == null)
                    dt = row.Table.Clone();
                dt.ImportRow(row);
            }
            if (dt != null)
                return dt;

            // No rows: the structure still comes from the bound table, or else from the view's
            // columns.
            object source = view.GridControl == null ? null : view.GridControl.DataSource;
            if (source is DataView)
                return ((DataView)source).Table.Clone();
            if (source is DataTable)
                return ((DataTable)source).Clone();
            if (source is DataSet && ((DataSet)source).Tables.Count > 0)
                return ((DataSet)source).Tables[0].Clone();
            dt = new DataTable();
            foreach (GridColumn column in view.Columns)
                if (!dt.Columns.Contains(column.FieldName))
                    dt.Columns.Add(column.FieldName, column.ColumnType ?? typeof(object));
            return dt;
        }

        #endregion

        #region Files

        /// <summary>
        /// True when the file cannot be opened exclusively, because another process holds it or it
        /// cannot be reached.
        /// </summary>
        public bool IsFileLocked(FileInfo file)
        {
            try
            {
                using (FileStream stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    stream.Close();
                }
            }
            catch (IOException)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region ERP

        /// <summary>
        /// Opens ERP module HelpNo on the record in column toColumn of the focused row. When the view
        /// has no such column, toColumn is itself the record key.
        /// </summary>
        public void RunERPModule(object sender, EventArgs e, GridView view, string toColumn, string HelpNo, string fileAddress, string acModule, string period)
        {
            if (view == null || (view.FocusedRowHandle < 0 && view.Columns[toColumn] != null))
                return;
            string record = view.Columns[toColumn] != null ? Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, toColumn)) : toColumn;
            RunERPModuleLabel(sender, e, record, HelpNo, fileAddress, acModule, period);
        }

        /// <summary>
        /// Opens ERP module HelpNo on the given record. The arguments follow the ERP runner's form:
        /// module, "/KEY:record" quoted, the user's ERP login and "/DB:_company_period".
        /// </summary>
        public void RunERPModuleLabel(object sender, EventArgs e, string record, string HelpNo, string fileAddress, string acModule, string period)
        {
            if (string.IsNullOrWhiteSpace(record))
                return;
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.CreateNoWindow = false;
                startInfo.UseShellExecute = false;
                startInfo.FileName = fileAddress;
                startInfo.Arguments = HelpNo + " \"/KEY:" + record.Trim().Replace("\"", "") + "\" /USER:" + Login.CurrentUser.ERPUsername + " /PASSWORD:" + Login.CurrentUser.ERPPassword + " /DB:_" + acModule + "_" + period;
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(strings.TXT_USEFULLFUNCTIONS_00004 + Environment.NewLine + ex.Message, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Mail

        /// <summary>
        /// Sends one mail through the SMTP server at Server(host), which may name its own port as
        /// "host,port". Blank addresses are skipped; with no recipient left nothing is sent. Failures
        /// are shown to the user and give false.
        /// </summary>
        public bool SendMail(string host, int port, bool enableSsl, string username, string password, string from, string[] to, string[] cc, string subject, string body, string[] attachments, bool isBodyHtml, string[] bcc)
        {
            try
            {
                using (MailMessage message = new MailMessage())
                {
                    message.From = new MailAddress(from);
                    foreach (string address in (to ?? new string[0]).Where(x => !string.IsNullOrWhiteSpace(x)))
                        message.To.Add(address.Trim());
                    foreach (string address in (cc ?? new string[0]).Where(x => !string.IsNullOrWhiteSpace(x)))
                        message.CC.Add(address.Trim());
                    foreach (string address in (bcc ?? new string[0]).Where(x => !string.IsNullOrWhiteSpace(x)))
                        message.Bcc.Add(address.Trim());
                    if (message.To.Count + message.CC.Count + message.Bcc.Count == 0)
                        return false;

                    message.Subject = subject;
                    message.Body = body;
                    message.IsBodyHtml = isBodyHtml;
                    foreach (string file in (attachments ?? new string[0]).Where(x => !string.IsNullOrWhiteSpace(x)))
                        message.Attachments.Add(new Attachment(file));

                    string[] server = Server(host).Split(',');
                    using (SmtpClient client = new SmtpClient(server[0], server.Length > 1 ? Convert.ToInt32(server[1]) : port))
                    {
                        client.EnableSsl = enableSsl;
                        client.DeliveryMethod = SmtpDeliveryMethod.Network;
                        client.Credentials = new NetworkCredential(username, password);
                        client.Send(message);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region Excel

        /// <summary>
        /// Draws the given border on all four sides of every cell in the range.
        /// </summary>
        public void ExcelCellBorderAllAround(ExcelRange range, ExcelBorderStyle style)
        {
            range.Style.Border.Top.Style = style;
            range.Style.Border.Bottom.Style = style;
            range.Style.Border.Left.Style = style;
            range.Style.Border.Right.Style = style;
        }

        /// <summary>
        /// Solid fill of the range in the given colour.
        /// </summary>
        public void ExcelCellBackColor(ExcelRange range, Color color)
        {
            range.Style.Fill.PatternType = ExcelFillStyle.Solid;
            range.Style.Fill.BackgroundColor.SetColor(color);
        }

        #endregion
    }
}
