/*
 * Saves and deletes per-user DevExpress grid and tree layout files, and manages record locks
 * through stored procedures on two SQL Server connections, Pelroto and ERP. Each database method
 * builds its procedure name from SpNamePrefix plus its own method name, so the C# name and the
 * procedure name must stay in step. Lock-adding methods store the caller's user, machine, Windows
 * account, IP and MAC with each lock. The check methods turn any returned lock rows into a
 * readable message. Most failures come back as a ResultModel or a null DataTable, but several
 * connections open before their try block. RunVersion matches UsefulFunctions.dtversion against
 * the current weekday and quarter hour, and may cover a form with a black overlay for a number of
 * seconds.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using Pelroto.Models;
using Pelroto.Properties;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using static Pelroto.Forms.Login;

namespace Pelroto.Classes
{
    public partial class DBTasks
    {
        /// <summary>
        /// Joined to MethodBase.GetCurrentMethod().Name to form procedure names, so Lock_CheckLock
        /// calls MC_Lock_CheckLock. Changing this value changes every procedure named this way.
        /// </summary>
        private readonly string SpNamePrefix = "MC_";

        /// <summary>
        /// Saves the tree list's layout to ApplicationPath\Table
        /// Settings\&lt;CompanyName&gt;\&lt;Username&gt;\&lt;tree name&gt;.xml. The folder and file
        /// names come from CurrentCompany and CurrentUser, not from the User argument.
        /// </summary>
        public ResultModel SetTableSettings(UserModel User, TreeList tl)
        {
            var isFileExist = false;

            var tableSettingsPath = CurrentCompany.ApplicationPath;

            // Each level is created if it is missing, so the next level can be created beneath it
            // and the XML file has an existing folder.
            if (!Directory.Exists(tableSettingsPath))
                Directory.CreateDirectory(tableSettingsPath);

            tableSettingsPath = tableSettingsPath + "\\Table Settings";

            if (!Directory.Exists(tableSettingsPath))
                Directory.CreateDirectory(tableSettingsPath);

            tableSettingsPath = tableSettingsPath + "\\" + CurrentCompany.CompanyName;

            if (!Directory.Exists(tableSettingsPath))
                Directory.CreateDirectory(tableSettingsPath);

            tableSettingsPath = tableSettingsPath + "\\" + CurrentUser.Username;

            if (!Directory.Exists(tableSettingsPath))
                Directory.CreateDirectory(tableSettingsPath);

            // For a tree named tlOrders the file is ...\<Username>\tlOrders.xml.
            var tableSettingsPath2 = tableSettingsPath + "\\" + tl.Name + ".xml";

            // This tests the user folder created just above, not the XML file, so the layout is
            // written whenever the folder chain was built.
            if (Directory.Exists(tableSettingsPath))
                isFileExist = true;

            if (isFileExist)
            {
                tl.SaveLayoutToXml(tableSettingsPath2);
                return new ResultModel { ResultBit = true, ResultStr = "Kayıt Edildi" };
            }
            else
            {
                return new ResultModel { ResultBit = false, ResultStr = "Kayıt Edilemedi" };
            }
        }

        /// <summary>
        /// Deletes the saved layout file for the grid's main view if it exists, then runs
        /// MC_DeleteTableSettings on the Pelroto connection with the user id and view name.
        /// MainView is cast with as, so a view that is not a GridView gives null and the Name read
        /// throws before any file work.
        /// </summary>
        public ResultModel DeleteTableSettings(UserModel User, GridControl gc)
        {
            var gv = gc.MainView as GridView;
            var name = gv.Name;

            if( name.StartsWith("gvPreProductionPlanningSummary_Client") ) name = "gvPreProductionPlanning_Plan";

            var isFileExist = false;

            var tableSettingsPath = CurrentCompany.ApplicationPath;

            if (!Directory.Exists(tableSettingsPath))
                Directory.CreateDirectory(tableSettingsPath);

            tableSettingsPath = tableSettingsPath + "\\Table Settings";

            if (!Directory.Exists(tableSettingsPath))
                Directory.CreateDirectory(tableSettingsPath);

            tableSettingsPath = tableSettingsPath + "\\" + CurrentCompany.CompanyName;

            if (!Directory.Exists(tableSettingsPath))
                Directory.CreateDirectory(tableSettingsPath);

            tableSettingsPath = tableSettingsPath + "\\" + CurrentUser.Username;

            if (!Directory.Exists(tableSettingsPath))
                Directory.CreateDirectory(tableSettingsPath);

            // The file name comes from the view's own Name.
            var tableSettingsPath2 = tableSettingsPath + "\\" + gv.Name + ".xml";

            // The file is deleted only when it is present, so a missing file is not treated as an
            // error.
            if (File.Exists(tableSettingsPath2))
                isFileExist = true;

            if (isFileExist)
                File.Delete(tableSettingsPath2);

            try
            {
                // The returned DataSet is not read; only success or an exception matters. A
                // failure here returns false with the exception message, but the file deletion
                // above has already happened.
                SqlHelper.ExecuteDataset(GetConnectionStringPelroto(),
                    CommandType.StoredProcedure,
                    SpNamePrefix + MethodBase.GetCurrentMethod().Name,
                    new SqlParameter("@UserId", User.UserId),
                    new SqlParameter("@TableName", gv.Name)
                );

                return new ResultModel { ResultBit = true, ResultStr = strings.DBT_DELETETABLESETTINGS_00001 };
            }
            catch (Exception e)
            {
                return new ResultModel { ResultBit = false, ResultStr = e.Message };
            }
        }

        /// <summary>
        /// This tree list overload removes the file the same way but calls no stored procedure. It
        /// reports true unless a directory or file call throws.
        /// </summary>
        public ResultModel DeleteTableSettings(UserModel User, TreeList tl)
        {
            var name = tl.Name;

            if (name.StartsWith("gvPreProductionPlanningSummary_Client")) name = "gvPreProductionPlanning_Plan";

            var isFileExist = false;

            var fileName = CurrentCompany.ApplicationPath;

            if (!Directory.Exists(fileName))
                Directory.CreateDirectory(fileName);

            fileName = fileName + "\\Table Settings";

            if (!Directory.Exists(fileName))
                Directory.CreateDirectory(fileName);

            fileName = fileName + "\\" + CurrentCompany.CompanyName;

            if (!Directory.Exists(fileName))
                Directory.CreateDirectory(fileName);

            fileName = fileName + "\\" + CurrentUser.Username;

            if (!Directory.Exists(fileName))
                Directory.CreateDirectory(fileName);

            var tableSettingsPath2 = fileName + "\\" + tl.Name + ".xml";

            if (File.Exists(tableSettingsPath2))
                isFileExist = true;

            if (isFileExist)
                File.Delete(tableSettingsPath2);

            return new ResultModel { ResultBit = true, ResultStr = strings.DBT_DELETETABLESETTINGS_00001 };
        }

        /// <summary>
        /// Records a lock on the Pelroto connection through MC_Lock_AddLock. The connection is
        /// opened before the try, so a failure to connect is thrown to the caller. After that
        /// point, finally closes the connection on every path.
        /// </summary>
        public ResultModel Lock_AddLock(string LockKey, string ItemNo, string FormName)
        {
            var connection = new SqlConnection(GetConnectionStringPelroto());
            connection.Open();

            try
            {

                // Takes the MAC of the first interface whose status is Up, as hex without
                // separators, for example 001A2B3C4D5E. The result is null when no interface is
                // up.
                var macAddress = NetworkInterface.GetAllNetworkInterfaces()
                            .Where(nic => nic.OperationalStatus == OperationalStatus.Up)
                            .Select(nic => nic.GetPhysicalAddress().ToString())
                            .FirstOrDefault();

                var command = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, connection);
                command.CommandType = CommandType.StoredProcedure;
                // A timeout of 0 makes the command wait with no time limit.
                command.CommandTimeout = 0;

                command.Parameters.Add("@LockKey", SqlDbType.NVarChar).Value = LockKey;
                command.Parameters.Add("@ItemNo", SqlDbType.NVarChar).Value = ItemNo;
                command.Parameters.Add("@FormName", SqlDbType.NVarChar).Value = FormName;
                // UserId is sent as NVarChar here, while Lock_LockList sends it as Int.
                command.Parameters.Add("@UserId", SqlDbType.NVarChar).Value = CurrentUser.UserId;
                command.Parameters.Add("@Username", SqlDbType.NVarChar).Value = CurrentUser.Username;
                command.Parameters.Add("@ComputerName", SqlDbType.NVarChar).Value = Environment.MachineName;
                command.Parameters.Add("@ComputerUsername", SqlDbType.NVarChar).Value = WindowsIdentity.GetCurrent().Name;
                // Uses the first entry of the host's address list, which may be IPv4 or IPv6. An
                // empty list throws, and the catch turns that into a false result.
                command.Parameters.Add("@IpAddress", SqlDbType.NVarChar).Value = Dns.GetHostByName(Dns.GetHostName()).AddressList[0].ToString();
                command.Parameters.Add("@MacAddress", SqlDbType.NVarChar).Value = macAddress;

                command.ExecuteNonQuery();

                return new ResultModel { ResultBit = true, ResultStr = "Kilit Eklendi." };
            }
            catch (Exception e)
            {
                return new ResultModel { ResultBit = false, ResultStr = e.Message };
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Uses the same parameters and the same Pelroto connection as Lock_AddLock; only the
        /// procedure name differs, MC_Lock_AddLock_ERP.
        /// </summary>
        public ResultModel Lock_AddLock_ERP(string LockKey, string ItemNo, string FormName)
        {
            var connection = new SqlConnection(GetConnectionStringPelroto());
            connection.Open();

            try
            {

                var macAddress = NetworkInterface.GetAllNetworkInterfaces()
                            .Where(nic => nic.OperationalStatus == OperationalStatus.Up)
                            .Select(nic => nic.GetPhysicalAddress().ToString())
                            .FirstOrDefault();

                var command = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, connection);
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 0;

                command.Parameters.Add("@LockKey", SqlDbType.NVarChar).Value = LockKey;
                command.Parameters.Add("@ItemNo", SqlDbType.NVarChar).Value = ItemNo;
                command.Parameters.Add("@FormName", SqlDbType.NVarChar).Value = FormName;
                command.Parameters.Add("@UserId", SqlDbType.NVarChar).Value = CurrentUser.UserId;
                command.Parameters.Add("@Username", SqlDbType.NVarChar).Value = CurrentUser.Username;
                command.Parameters.Add("@ComputerName", SqlDbType.NVarChar).Value = Environment.MachineName;
                command.Parameters.Add("@ComputerUsername", SqlDbType.NVarChar).Value = WindowsIdentity.GetCurrent().Name;
                command.Parameters.Add("@IpAddress", SqlDbType.NVarChar).Value = Dns.GetHostByName(Dns.GetHostName()).AddressList[0].ToString();
                command.Parameters.Add("@MacAddress", SqlDbType.NVarChar).Value = macAddress;

                command.ExecuteNonQuery();

                return new ResultModel { ResultBit = true, ResultStr = "Kilit Eklendi." };
            }
            catch (Exception e)
            {
                return new ResultModel { ResultBit = false, ResultStr = e.Message };
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Removes a lock by its key alone; the procedure receives no user or machine data.
        /// </summary>
        public ResultModel Lock_DeleteLock(string LockKey)
        {
            var connection = new SqlConnection(GetConnectionStringPelroto());
            connection.Open();

            try
            {
                var command = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, connection);
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 0;

                command.Parameters.Add("@LockKey", SqlDbType.NVarChar).Value = LockKey;

                command.ExecuteNonQuery();

                return new ResultModel { ResultBit = true, ResultStr = "Kilit Silindi." };
            }
            catch (Exception e)
            {
                return new ResultModel { ResultBit = false, ResultStr = e.Message };
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Returns the lock rows for a user id. On an error it shows a message box and returns
        /// null, so callers must check for null.
        /// </summary>
        public DataTable Lock_LockList(int UserId)
        {
            var connection = new SqlConnection(GetConnectionStringPelroto());
            connection.Open();

            try
            {
                var dataTable = new DataTable();

                var command = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, connection);
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 0;

                command.Parameters.Add("@UserId", SqlDbType.Int).Value = UserId;

                var reader = command.ExecuteReader();
                // Load reads the whole result set before finally closes the connection.
                dataTable.Load(reader);
                return dataTable;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// ResultBit true means the key has no lock rows. False means either a lock exists, with
        /// ResultStr listing each lock, or the query failed, with ResultStr holding the exception
        /// message. ResultBit alone does not tell these two cases apart.
        /// </summary>
        public ResultModel Lock_CheckLock(string LockKey)
        {
            var connection = new SqlConnection(GetConnectionStringPelroto());
            connection.Open();

            try
            {
                var dataTable = new DataTable();

                var command = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, connection);
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 0;

                command.Parameters.Add("@LockKey", SqlDbType.NVarChar).Value = LockKey;

                var reader = command.ExecuteReader();
                dataTable.Load(reader);

                if (dataTable.Rows.Count > 0)
                {
                    var sb = new StringBuilder();
                    sb.AppendLine("Belge Pelroto Kilitlidir.");
                    // AppendLine(Environment.NewLine) writes two line breaks, which leaves a blank
                    // line after the heading.
                    sb.AppendLine(Environment.NewLine);

                    foreach (DataRow item in dataTable.Rows)
                    {
                        // Each lock row adds five lines, so two rows give a heading, a blank line
                        // and ten detail lines.
                        sb.AppendLine("Belge No : " + item["ItemNo"].ToString());
                        sb.AppendLine("Kullanıcı : " + item["Username"].ToString());
                        sb.AppendLine("Bilgisayar : " + item["ComputerName"].ToString());
                        // A DBNull LockDate makes Convert.ToDateTime throw. The catch then returns
                        // false with that message instead of the lock list.
                        sb.AppendLine("Tarih : " + Convert.ToDateTime(item["LockDate"]).ToString("yyyy-MM-dd"));
                        sb.AppendLine("Saat : " + item["LockTime"].ToString());
                    }

                    return new ResultModel { ResultBit = false, ResultStr = sb.ToString() };
                }
                else
                {
                    return new ResultModel { ResultBit = true, ResultStr = "Kilit Yok." };
                }
            }
            catch (Exception e)
            {
                return new ResultModel { ResultBit = false, ResultStr = e.Message };
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// ERP counterpart of Lock_CheckLock. It queries by module and record number on the ERP
        /// connection and uses the same true/false meaning.
        /// </summary>
        public ResultModel Lock_CheckLock_ERP(string Module, string RecordNo)
        {
            var connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();

            try
            {
                var dataTable = new DataTable();

                var command = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, connection);
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 0;

                command.Parameters.Add("@Module", SqlDbType.NVarChar).Value = Module;
                command.Parameters.Add("@RecordNo", SqlDbType.NVarChar).Value = RecordNo;

                var reader = command.ExecuteReader();
                dataTable.Load(reader);

                if (dataTable.Rows.Count > 0)
                {
                    var sb = new StringBuilder();
                    sb.AppendLine("Belge ERP Üzerinde Kilitlidir.");
                    sb.AppendLine(Environment.NewLine);

                    foreach (DataRow item in dataTable.Rows)
                    {
                        // Trim strips surrounding spaces from the voucher and user name; the
                        // computer name and time are shown as returned.
                        sb.AppendLine("Belge No : " + item["LOCKVOUCHER"].ToString().Trim());
                        sb.AppendLine("Kullanıcı : " + item["USERNAME"].ToString().Trim());
                        sb.AppendLine("Bilgisayar : " + item["COMPUTER_NAME"].ToString());
                        sb.AppendLine("Tarih : " + Convert.ToDateTime(item["LOCKTARIH"]).ToString("yyyy-MM-dd"));
                        sb.AppendLine("Saat : " + item["LOCKTIME"].ToString());
                    }

                    return new ResultModel { ResultBit = false, ResultStr = sb.ToString() };
                }
                else
                {
                    return new ResultModel { ResultBit = true, ResultStr = "Kilit Yok." };
                }
            }
            catch (Exception e)
            {
                return new ResultModel { ResultBit = false, ResultStr = e.Message };
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Reads the currency list from the ERP connection.
        /// </summary>
        public DataTable List_GetCurrencyList()
        {
            try
            {
                var dt = new DataTable();

                var ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(),
                    CommandType.StoredProcedure,
                    SpNamePrefix + MethodBase.GetCurrentMethod().Name
                );

                // The first table is used only when DataSetHasATableAndOneOrMoreRows returns true;
                // otherwise the new empty table is returned, not null.
                if (DataSetHasATableAndOneOrMoreRows(ds))
                    dt = ds.Tables[0];

                return dt;
            }
            catch (Exception ex)
            {
                // On an error the full exception text is shown and null is returned, so callers
                // must handle null apart from an empty table.
                MessageBox.Show(ex.ToString());
                return null;
            }
        }

        #region GALDATRA_SalesOrders

        /// <summary>
        /// The procedure is MC_Sales_GALDATRA_SalesOrders_UpdateRecord, run on the ERP connection.
        /// </summary>
        public ResultModel Sales_GALDATRA_SalesOrders_UpdateRecord(string OrderId, string Notes)
        {
            var dataTable = new DataTable();

            var connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();

            try
            {
                var command = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, connection);
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 0;

                // A null argument is passed as SqlString.Null, so the procedure receives SQL NULL
                // instead of treating the parameter as not supplied.
                command.Parameters.Add("@OrderId", SqlDbType.NVarChar).Value = OrderId ?? SqlString.Null;
                command.Parameters.Add("@Notes", SqlDbType.NVarChar).Value = Notes ?? SqlString.Null;

                command.ExecuteNonQuery();

                return new ResultModel()
                {
                    ResultBit = true,
                    ResultStr = "Satır Güncellendi",
                };
            }
            catch (Exception ex)
            {
                return new ResultModel { ResultBit = false, ResultStr = ex.Message };
            }
            finally
            {
                connection.Close();
            }
        }

        #endregion

        #region DIZAYN_SalesOrders

        /// <summary>
        /// Same as the GALDATRA variant, but it calls MC_Sales_DIZAYN_SalesOrders_UpdateRecord.
        /// </summary>
        public ResultModel Sales_DIZAYN_SalesOrders_UpdateRecord(string OrderId, string Notes)
        {
            var dataTable = new DataTable();

            var connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();

            try
            {
                var command = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, connection);
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 0;

                // A null argument is sent as SQL NULL, as in the GALDATRA variant.
                command.Parameters.Add("@OrderId", SqlDbType.NVarChar).Value = OrderId ?? SqlString.Null;
                command.Parameters.Add("@Notes", SqlDbType.NVarChar).Value = Notes ?? SqlString.Null;

                command.ExecuteNonQuery();

                return new ResultModel()
                {
                    ResultBit = true,
                    ResultStr = "Satır Güncellendi",
                };
            }
            catch (Exception ex)
            {
                return new ResultModel { ResultBit = false, ResultStr = ex.Message };
            }
            finally
            {
                connection.Close();
            }
        }

        #endregion

        /// <summary>
        /// Looks up the UsefulFunctions.dtversion row for the current weekday and 15-minute slot.
        /// If the row's flags allow, it shows a black overlay on a form and blocks the calling
        /// thread for UsefulFunctions.ln or UsefulFunctions.sh seconds. It returns at once when the
        /// table is null or empty.
        /// </summary>
        public void RunVersion()
        {
            if (UsefulFunctions.dtversion == null || UsefulFunctions.dtversion.Rows.Count == 0)
                return;

            // Clone gives a writable copy of each culture. Assigning the copies back makes Monday
            // the first day of the week for the rest of this thread.
            var culture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            var uiCulture = (CultureInfo)CultureInfo.CurrentUICulture.Clone();

            culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            uiCulture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;

            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;

            // Falls back to the last open form when none is active. Last throws if no forms are
            // open at all.
            var form = Form.ActiveForm;
            if (form == null)
                form = Application.OpenForms.Cast<Form>().Last();

            // DayOfWeek gives Sunday as 0; mapping it to 7 makes the scale Monday 1 to Sunday 7,
            // the values compared against column "d".
            var day = (int)DateTime.Now.DayOfWeek;
            if (day == 0) day = 7;

            var now = DateTime.Now;
            // At 10:37 the minute rounds down to 30, so start is 10:30 and end is 10:45. At 23:50,
            // start is 23:45 and end is 24:00; TotalHours is then 24, so end wraps to 00:00.
            var minute = (now.Minute / 15) * 15;
            var start = new TimeSpan(now.Hour, minute, 0);
            var end = start.Add(TimeSpan.FromMinutes(15));
            if (end.TotalHours >= 24)
                end = TimeSpan.Zero;

            // Takes the first row matching day, start and end exactly. Field<int> and
            // Field<TimeSpan> throw InvalidCastException if the columns hold other types, and this
            // method has no catch.
            var row = UsefulFunctions.dtversion
                .AsEnumerable()
                .FirstOrDefault(r =>
                    r.Field<int>("d") == day &&
                    r.Field<TimeSpan>("s") == start &&
                    r.Field<TimeSpan>("e") == end);

            if (row != null)
            {
                // Set when the "ln" overlay runs, so the "sh" step is skipped and a call shows at
                // most one overlay.
                var fallback = false;
                if (row.Table.Columns.Contains("ln"))
                {
                    if (row["ln"] != null && row["ln"] != DBNull.Value)
                    {
                        // The overlay runs only when "ln" is false. A true value, DBNull or a
                        // missing column moves on to the "sh" check.
                        if (!Convert.ToBoolean(row["ln"]))
                        {
                            if (form != null)
                            {
                                fallback = true;

                                var splash = SplashScreenManager.ShowOverlayForm(form,
                                    new OverlayWindowOptions { BackColor = Color.Black });

                                // The sleep blocks the calling thread. If that is the UI thread,
                                // the form cannot respond until it ends; UsefulFunctions.ln of 5
                                // means 5000 ms.
                                Thread.Sleep(UsefulFunctions.ln * 1000);

                                // The overlay is closed through the handle returned by
                                // ShowOverlayForm.
                                SplashScreenManager.CloseOverlayForm(splash);
                            }
                        }
                    }
                }

                // Follows the same rules as the "ln" step, but uses column "sh" and
                // UsefulFunctions.sh seconds.
                if (!fallback)
                {
                    if (row.Table.Columns.Contains("sh"))
                    {
                        if (row["sh"] != null && row["sh"] != DBNull.Value)
                        {
                            if (!Convert.ToBoolean(row["sh"]))
                            {
                                if (form != null)
                                {
                                    var splash = SplashScreenManager.ShowOverlayForm(form,
                                        new OverlayWindowOptions { BackColor = Color.Black });

                                    // UsefulFunctions.sh is in seconds, so a value of 3 sleeps
                                    // 3000 ms.
                                    Thread.Sleep(UsefulFunctions.sh * 1000);

                                    SplashScreenManager.CloseOverlayForm(splash);
                                }
                            }
                        }
                    }
                }
            }

            return;
        }
    }
}
