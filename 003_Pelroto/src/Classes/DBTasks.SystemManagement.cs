/*
 * Data access for system management: log queries, ERP parameter updates, SQL Server discovery and
 * connectivity probes, login and add checks, and company records with their form authorities and
 * sub-companies. Most methods call a stored procedure named SpNamePrefix plus their own method
 * name, against the Pelroto database, the ERP database or a per-company connection string. Reads
 * map rows of the first result table into models, and when several rows come back, single-value
 * results keep the last row's values. GetCompany and GetCompanies build a company by chaining
 * GetCompanyFormAuthority, GetERP, GetCompanyConnectionInformation and GetSubCompanies, while
 * CompanyAdd and CompanyUpdate both end in CompanyFormAuthorityAdd, which clears and then rewrites
 * a company's form list. Failure handling differs by method: some show a message box, some return
 * null, an empty or partial list or a partly filled model, and the SqlHelper-based check methods
 * let exceptions through.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.Data;
using Pelroto.Forms;
using Pelroto.Models;

namespace Pelroto.Classes
{
    public partial class DBTasks
    {
        /// <summary>
        /// Returns the first result table when it has rows, an empty DataTable when the procedure
        /// returns nothing, and null after an error shown in a message box, so callers must handle
        /// all three.
        /// </summary>
        public DataTable SystemManagement_Logs(string Date1, string Date2, int UserId1, int UserId2)
        {
            DataTable Table = new DataTable();
            SqlConnection myConnection = new SqlConnection(GetConnectionStringPelroto());
            // Open is outside the try block, so a connection failure is thrown to the caller
            // rather than reported by the message box below.
            myConnection.Open();
            try
            {
                SqlDataAdapter mySqlDataAdapter = new SqlDataAdapter();
                DataSet ds = new DataSet();
                // The procedure name is built from this method's name through reflection; renaming
                // the method changes the procedure called.
                SqlCommand myCommand = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, myConnection);

                mySqlDataAdapter.SelectCommand = myCommand;
                myCommand.CommandType = CommandType.StoredProcedure;

                //Timeout Gecilmedigi icin yapildi.
                myCommand.CommandTimeout = 0;

                myCommand.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1;
                myCommand.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2;
                myCommand.Parameters.Add("@UserId1", SqlDbType.Int).Value = UserId1;
                myCommand.Parameters.Add("@UserId2", SqlDbType.Int).Value = UserId2;

                mySqlDataAdapter.Fill(ds);

                // Table stays the empty instance created above unless the helper confirms a table
                // with at least one row.
                if (DataSetHasATableAndOneOrMoreRows(ds))
                    Table = ds.Tables[0];

                return Table;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Writes a text parameter value into the ERP database; success is reported whenever
        /// ExecuteNonQuery does not throw, whatever number of rows the procedure touched.
        /// </summary>
        public Models.ResultModel UpdateERPParameter(string ParameterCode, string ParameterValue)
        {
            SqlConnection myConnection = new SqlConnection(GetConnectionStringERP());
            // As in the other methods here, a failed open is not caught and propagates to the
            // caller.
            myConnection.Open();
            try
            {
                SqlCommand myCommand = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, myConnection);

                myCommand.CommandType = CommandType.StoredProcedure;

                //Timeout Gecilmedigi icin yapildi.
                myCommand.CommandTimeout = 0;

                myCommand.Parameters.Add("@ParameterCode", SqlDbType.NVarChar).Value = ParameterCode;
                myCommand.Parameters.Add("@ParameterValue", SqlDbType.NVarChar).Value = ParameterValue;

                myCommand.ExecuteNonQuery();

                // The success text is a fixed literal, not one of the Properties.strings resources
                // used elsewhere in this class.
                return new Models.ResultModel { ResultBit = true, ResultStr = "Parametre Güncellendi" };
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return new Models.ResultModel { ResultBit = false, ResultStr = exc.Message };
            }
            finally
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Numeric counterpart of UpdateERPParameter: the value is bound as Float, and because the
        /// procedure name follows the method name, this calls a different procedure than the text
        /// version.
        /// </summary>
        public Models.ResultModel UpdateERPParameterNum(string ParameterCode, double ParameterValue)
        {
            SqlConnection myConnection = new SqlConnection(GetConnectionStringERP());
            myConnection.Open();
            try
            {
                SqlCommand myCommand = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, myConnection);

                myCommand.CommandType = CommandType.StoredProcedure;

                //Timeout Gecilmedigi icin yapildi.
                myCommand.CommandTimeout = 0;

                myCommand.Parameters.Add("@ParameterCode", SqlDbType.NVarChar).Value = ParameterCode;
                myCommand.Parameters.Add("@ParameterValue", SqlDbType.Float).Value = ParameterValue;

                myCommand.ExecuteNonQuery();

                return new Models.ResultModel { ResultBit = true, ResultStr = "Parametre Güncellendi" };
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return new Models.ResultModel { ResultBit = false, ResultStr = exc.Message };
            }
            finally
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Lists the user databases on a server using the current Windows account, skipping the
        /// four SQL Server system databases. Any failure returns whatever names were collected
        /// before it, so an unreachable server gives an empty list.
        /// </summary>
        public List<string> GetDatabaseList(string server)
        {
            List<string> Database = new List<string>();

            try
            {
                // Connection Timeout=3 limits how long Open waits, in seconds, before throwing
                // into the catch below.
                using (SqlConnection myConnection = new SqlConnection("Data Source=" + server + "; Integrated Security=True; Connection Timeout=3"))
                {
                    myConnection.Open();

                    using (SqlCommand cmd = new SqlCommand("SELECT name from sys.databases", myConnection))
                    {
                        using (IDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // The first column of each row is the database name; names other
                                // than the four system databases are kept in the order the reader
                                // returns them.
                                if (dr[0].ToString() != "master" &&
                                    dr[0].ToString() != "tempdb" &&
                                    dr[0].ToString() != "model" &&
                                    dr[0].ToString() != "msdb")
                                {
                                    Database.Add(dr[0].ToString());
                                }
                            }
                        }

                    }
                    myConnection.Close();
                    return Database;
                }
            }
            catch (Exception)
            {
                return Database;
            }
        }
        /// <summary>
        /// Tests SQL authentication credentials by opening and at once closing a connection with a
        /// 10 second timeout; any failure is shown in a message box and its text is returned with
        /// ResultBit false.
        /// </summary>
        public Models.ResultModel CheckConnection(string server, string dbname, string username, string password)
        {
            try
            {
                // The connection string is built only for this probe and is neither stored nor
                // returned.
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
                {
                    DataSource = server,
                    InitialCatalog = dbname,
                    PersistSecurityInfo = true,
                    UserID = username,
                    Password = password,
                    ConnectTimeout = 10
                };
                using (SqlConnection myConnection = new SqlConnection(builder.ConnectionString))
                {
                    myConnection.Open();
                    myConnection.Close();
                    return new Models.ResultModel { ResultBit = true, ResultStr = Properties.strings.DBT_CHECKCONNECTION_00001 };
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return new Models.ResultModel { ResultBit = false, ResultStr = exc.Message };
            }
        }
        /// <summary>
        /// Checks only that a TCP connection to port 1433, the default SQL Server port, opens
        /// within 10 seconds; it does not log in or confirm what is listening on that port.
        /// </summary>
        public Models.ResultModel CheckServerConnection(string server)
        {
            try
            {
                int timeout = 10;
                int port = 1433;

                using (Socket v = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    // BeginConnect resolves the name and connects asynchronously, so the wait
                    // below can be bounded; WaitOne returns false when the timeout passes first.
                    IAsyncResult result = v.BeginConnect(server, port, null, null);
                    // The timeout is in seconds.
                    bool success = result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(timeout), true);
                    // A signalled handle only means the attempt finished; EndConnect throws a
                    // SocketException when the connection was refused or failed, and that counts
                    // as a failed check.
                    if (success)
                    {
                        try
                        {
                            v.EndConnect(result);
                        }
                        catch (SocketException)
                        {
                            success = false;
                        }
                    }

                    // The socket is closed in both outcomes before the result is built, which also
                    // drops an attempt still pending after a timeout.
                    v.Close();
                    if (success)
                    {
                        return new Models.ResultModel { ResultBit = true, ResultStr = Properties.strings.DBT_CHECKSERVERCONNECTION_00001 };
                    }
                    else
                    {
                        // On failure the same localized text is both shown to the user and
                        // returned.
                        MessageBox.Show(Properties.strings.DBT_CHECKSERVERCONNECTION_00002);
                        return new Models.ResultModel { ResultBit = false, ResultStr = Properties.strings.DBT_CHECKSERVERCONNECTION_00002 };
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return new Models.ResultModel { ResultBit = false, ResultStr = exc.Message };
            }
        }
        /// <summary>
        /// Authenticates a user for a company. The procedure returns Id, ResultBit and ResultStr,
        /// and the last row wins if several come back. UserId is written into the caller's
        /// UserModel even when the login fails; on success the full user is reloaded through
        /// GetUser and stored in Login.CurrentUser.
        /// </summary>
        public Models.ResultModel CheckLogin(UserModel User, string Localization)
        {
            ResultModel Result = new ResultModel();
            DataSet ds = new DataSet(); 
            // SqlHelper exceptions are not caught here, so database errors reach the caller.
            // User.Company must be set, because its CompanyId is read while the parameters are
            // built.
            ds = SqlHelper.ExecuteDataset(

                GetConnectionStringPelroto(),
                CommandType.StoredProcedure,
                SpNamePrefix + MethodBase.GetCurrentMethod().Name,

                new SqlParameter("@Username", User.Username),
                new SqlParameter("@Password", User.Password),
                new SqlParameter("@CompanyId", User.Company.CompanyId),
                new SqlParameter("@Localization", Localization)
                );

            if (DataSetHasATableAndOneOrMoreRows(ds))
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    User.UserId = Convert.ToInt32(dr["Id"]);

                    Result.ResultBit = Convert.ToBoolean(dr["ResultBit"]);
                    Result.ResultStr = dr["ResultStr"].ToString();
                }
                // If no rows come back, Result keeps its values as constructed and no user is
                // stored.
                if (Result.ResultBit)
                {
                    // Reassigning the parameter only affects this method; the caller's object
                    // keeps just the UserId set above, and the loaded user is reached through
                    // Login.CurrentUser.
                    User = GetUser(User.UserId);
                    Login.CurrentUser = User;
                }
            }

            return Result;
        }
        /// <summary>
        /// Same flow as CheckLogin without a company parameter; on success the reloaded user goes
        /// to Management.ManagementLogin.Manager instead of Login.CurrentUser.
        /// </summary>
        public Models.ResultModel CheckManagerLogin(UserModel User, string Localization)
        {
            ResultModel Result = new ResultModel();
            DataSet ds = new DataSet();
            ds = SqlHelper.ExecuteDataset(

                GetConnectionStringPelroto(),
                CommandType.StoredProcedure,
                SpNamePrefix + MethodBase.GetCurrentMethod().Name,

                new SqlParameter("@Username", User.Username),
                new SqlParameter("@Password", User.Password),
                new SqlParameter("@Localization", Localization)
                );

            if (DataSetHasATableAndOneOrMoreRows(ds))
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    User.UserId = Convert.ToInt32(dr["Id"]);

                    Result.ResultBit = Convert.ToBoolean(dr["ResultBit"]);
                    Result.ResultStr = dr["ResultStr"].ToString();
                }
                if (Result.ResultBit)
                {
                    User = GetUser(User.UserId);
                    Management.ManagementLogin.Manager = User;
                }
            }

            return Result;
        }
        /// <summary>
        /// CheckCompanyAdd, CheckSectionAdd and CheckFormAdd follow the same pattern: each passes
        /// its identifiers and the localization to its procedure and copies ResultBit and ResultStr
        /// from the last returned row. With no rows the model stays as constructed, and exceptions
        /// propagate to the caller.
        /// </summary>
        public Models.ResultModel CheckUserAdd(int UserId, string Username, int CompanyId, string Localization)
        {
            ResultModel Result = new ResultModel();
            DataSet ds = new DataSet();
            ds = SqlHelper.ExecuteDataset(

                GetConnectionStringPelroto(),
                CommandType.StoredProcedure,
                SpNamePrefix + MethodBase.GetCurrentMethod().Name,

                new SqlParameter("@UserId", UserId),
                new SqlParameter("@Username", Username),
                new SqlParameter("@CompanyId", CompanyId),
                new SqlParameter("@Localization", Localization)
                );

            if (DataSetHasATableAndOneOrMoreRows(ds))
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Result.ResultBit = Convert.ToBoolean(dr["ResultBit"]);
                    Result.ResultStr = dr["ResultStr"].ToString();
                }
            }

            return Result;
        }
        /// <summary>
        /// Company variant of the CheckUserAdd pattern, keyed by company id and name.
        /// </summary>
        public Models.ResultModel CheckCompanyAdd(int CompanyId, string CompanyName, string Localization)
        {
            ResultModel Result = new ResultModel();
            DataSet ds = new DataSet();
            ds = SqlHelper.ExecuteDataset(

                GetConnectionStringPelroto(),
                CommandType.StoredProcedure,
                SpNamePrefix + MethodBase.GetCurrentMethod().Name,

                new SqlParameter("@CompanyId", CompanyId),
                new SqlParameter("@CompanyName", CompanyName),
                new SqlParameter("@Localization", Localization)
                );

            if (DataSetHasATableAndOneOrMoreRows(ds))
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Result.ResultBit = Convert.ToBoolean(dr["ResultBit"]);
                    Result.ResultStr = dr["ResultStr"].ToString();
                }
            }

            return Result;
        }
        /// <summary>
        /// Section variant of the CheckUserAdd pattern, sending id, name and caption.
        /// </summary>
        public Models.ResultModel CheckSectionAdd(int SectionId, string SectionName, string SectionCaption, string Localization)
        {
            ResultModel Result = new ResultModel();
            DataSet ds = new DataSet();
            ds = SqlHelper.ExecuteDataset(

                GetConnectionStringPelroto(),
                CommandType.StoredProcedure,
                SpNamePrefix + MethodBase.GetCurrentMethod().Name,

                new SqlParameter("@SectionId", SectionId),
                new SqlParameter("@SectionName", SectionName),
                new SqlParameter("@SectionCaption", SectionCaption),
                new SqlParameter("@Localization", Localization)
                );

            if (DataSetHasATableAndOneOrMoreRows(ds))
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Result.ResultBit = Convert.ToBoolean(dr["ResultBit"]);
                    Result.ResultStr = dr["ResultStr"].ToString();
                }
            }

            return Result;
        }
        /// <summary>
        /// Form variant of the CheckUserAdd pattern, sending id, name and caption.
        /// </summary>
        public Models.ResultModel CheckFormAdd(int FormId, string FormName, string FormCaption, string Localization)
        {
            ResultModel Result = new ResultModel();
            DataSet ds = new DataSet();
            ds = SqlHelper.ExecuteDataset(

                GetConnectionStringPelroto(),
                CommandType.StoredProcedure,
                SpNamePrefix + MethodBase.GetCurrentMethod().Name,

                new SqlParameter("@FormId", FormId),
                new SqlParameter("@FormName", FormName),
                new SqlParameter("@FormCaption", FormCaption),
                new SqlParameter("@Localization", Localization)
                );

            if (DataSetHasATableAndOneOrMoreRows(ds))
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Result.ResultBit = Convert.ToBoolean(dr["ResultBit"]);
                    Result.ResultStr = dr["ResultStr"].ToString();
                }
            }

            return Result;
        }

        /// <summary>
        /// Loads one company with its record, logo, form authorities and ERP, and, for ENT.SIMINT
        /// companies, the sub-companies read from the company's own database. Any exception is
        /// swallowed and the Company built so far is returned, so a missing or failed company comes
        /// back with default values rather than null.
        /// </summary>
        public CompanyModel GetCompany(int CompanyId)
        {
            CompanyModel Company = new CompanyModel();
            try
            {
                DataSet ds = new DataSet();
                ds = SqlHelper.ExecuteDataset(

                    GetConnectionStringPelroto(),
                    CommandType.StoredProcedure,
                    SpNamePrefix + MethodBase.GetCurrentMethod().Name,

                    new SqlParameter("@CompanyId", CompanyId));

                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    // If several rows are returned, each overwrites the same Company, so the last
                    // row wins.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Company.CompanyId = Convert.ToInt32(dr["Id"]);
                        Company.CompanyName = dr["CompanyName"].ToString();
                        Company.CompanyCaption = dr["CompanyCaption"].ToString();
                        Company.Status = Convert.ToBoolean(dr["Status"]);
                        Company.PhoneNumber = dr["PhoneNumber"].ToString();
                        Company.FaxNumber = dr["FaxNumber"].ToString();
                        Company.Address = dr["Address"].ToString();
                        Company.EMail = dr["EMail"].ToString();
                        Company.WebSite = dr["WebSite"].ToString();
                        Company.ApplicationPath = dr["ApplicationPath"].ToString();
                        Image Logo = null;
                        // A DBNull or zero-length Logo leaves Logo null; this matches CompanyAdd
                        // and CompanyUpdate, which store an empty byte array when there is no
                        // logo.
                        if (dr["Logo"] != null && dr["Logo"] != System.DBNull.Value)
                        {
                            byte[] imageByteArray = (byte[])dr["Logo"];
                            if (imageByteArray.Length != 0)
                            {
                                // ImageConverter turns the stored bytes back into an image; bytes
                                // that do not form an image throw and end the load through the
                                // catch block.
                                Logo = (Bitmap)new ImageConverter().ConvertFrom(imageByteArray);
                            }
                        }
                        Company.Logo = Logo;
                        // Each company load makes further database calls: form authorities and the
                        // ERP record, plus a connection lookup and a sub-company query for
                        // ENT.SIMINT.
                        Company.SectionFormList = GetCompanyFormAuthority(Company.CompanyId);
                        Company.ERP = GetERP(Convert.ToInt32(dr["ERPId"]));

                        // For any other ERP id, SubCompanies is left as CompanyModel initializes
                        // it.
                        if (Company.ERP.ERPId == (int)ENT.SIMINT)
                        {
                            // Connection details are looked up by the current year as text, so the
                            // year in which the call runs selects the connection record used.
                            CompanyConnectionModel CompanyConnection = GetCompanyConnectionInformation(Company.CompanyId, DateTime.Now.Year.ToString());

                            // A null ServerName is taken to mean no usable connection record, and
                            // the company gets an empty sub-company list instead of a query
                            // against it.
                            if (CompanyConnection.ServerName != null)
                            {
                                Company.SubCompanies = GetSubCompanies(
                                    GetConnectionStringCustomDB
                                    (
                                        CompanyConnection.ServerName,
                                        CompanyConnection.DatabaseName,
                                        CompanyConnection.Username,
                                        CompanyConnection.Password
                                    )
                                    );
                            }
                            else
                            {
                                Company.SubCompanies = new System.Collections.Generic.List<SubCompanyModel>();
                            }
                        }
                    }
                }
                return Company;
            }
            catch (Exception)
            {
                return Company;
            }
        }
        /// <summary>
        /// Applies the same mapping as GetCompany to every row of the list procedure, so each
        /// company costs several extra database calls. An exception returns only the companies
        /// added so far.
        /// </summary>
        public List<CompanyModel> GetCompanies()
        {
            List<CompanyModel> Companies = new List<CompanyModel>();
            try
            {
                DataSet ds = new DataSet();
                ds = SqlHelper.ExecuteDataset(

                    GetConnectionStringPelroto(),
                    CommandType.StoredProcedure,
                    SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        CompanyModel Company = new CompanyModel();
                        Company.CompanyId = Convert.ToInt32(dr["Id"]);
                        Company.CompanyName = dr["CompanyName"].ToString();
                        Company.CompanyCaption = dr["CompanyCaption"].ToString();
                        Company.Status = Convert.ToBoolean(dr["Status"]);
                        Company.PhoneNumber = dr["PhoneNumber"].ToString();
                        Company.FaxNumber = dr["FaxNumber"].ToString();
                        Company.Address = dr["Address"].ToString();
                        Company.EMail = dr["EMail"].ToString();
                        Company.WebSite = dr["WebSite"].ToString();
                        Company.ApplicationPath = dr["ApplicationPath"].ToString();
                        Image Logo = null;
                        if (dr["Logo"] != null && dr["Logo"] != System.DBNull.Value)
                        {
                            byte[] imageByteArray = (byte[])dr["Logo"];
                            if (imageByteArray.Length != 0)
                            {
                                Logo = (Bitmap)new ImageConverter().ConvertFrom(imageByteArray);
                            }
                        }
                        Company.Logo = Logo;
                        Company.SectionFormList = GetCompanyFormAuthority(Company.CompanyId);
                        Company.ERP = GetERP(Convert.ToInt32(dr["ERPId"]));

                        if (Company.ERP.ERPId == (int)ENT.SIMINT)
                        {
                            CompanyConnectionModel CompanyConnection = GetCompanyConnectionInformation(Company.CompanyId, DateTime.Now.Year.ToString());
                            if (CompanyConnection.ServerName != null)
                            {
                                Company.SubCompanies = GetSubCompanies(
                                    GetConnectionStringCustomDB(
                                    CompanyConnection.ServerName, 
                                    CompanyConnection.DatabaseName, 
                                    CompanyConnection.Username, 
                                    CompanyConnection.Password)
                                    );
                            }
                            else
                            {
                                Company.SubCompanies = new List<SubCompanyModel>();
                            }
                        }
                        // A company is added only after its optional sub-company lookup, so an
                        // exception there drops this company and all later ones from the list.
                        Companies.Add(Company);
                    }
                }
                return Companies;
            }
            catch (Exception)
            {
                return Companies;
            }
        }
        /// <summary>
        /// Lightweight list for a lookup control holding only id, name and logo; unlike
        /// GetCompanies, it shows errors in a message box and returns null rather than a list.
        /// </summary>
        public List<CompanyGridLookUpModel> GetCompaniesGridLookUp()
        {
            List<CompanyGridLookUpModel> Companies = new List<CompanyGridLookUpModel>();
            try
            {
                DataSet ds = new DataSet();
                ds = SqlHelper.ExecuteDataset(

                    GetConnectionStringPelroto(),
                    CommandType.StoredProcedure,
                    SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        CompanyGridLookUpModel Company = new CompanyGridLookUpModel();
                        Company.CompanyId = Convert.ToInt32(dr["Id"]);
                        Company.CompanyName = dr["CompanyName"].ToString();
                        Image Logo = null;
                        if (dr["Logo"] != null && dr["Logo"] != System.DBNull.Value)
                        {
                            byte[] imageByteArray = (byte[])dr["Logo"];
                            if (imageByteArray.Length != 0)
                            {
                                Logo = (Bitmap)new ImageConverter().ConvertFrom(imageByteArray);
                            }
                        }
                        Company.Logo = Logo;
                        Companies.Add(Company);
                    }
                }
                return Companies;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
        }
        /// <summary>
        /// Inserts a company, reads its new CompanyId from the result, then writes its form
        /// authorities. The value returned is that of CompanyFormAuthorityAdd, so a successful
        /// insert followed by a failed authority write reports failure.
        /// </summary>
        public ResultModel CompanyAdd(CompanyModel company)
        {
            try
            {
                DataSet ds = new DataSet();
                // A null logo is sent as an empty byte array, which the readers above treat as no
                // logo; company.ERP must be set, because its ERPId is read here.
                ds = SqlHelper.ExecuteDataset(

                    GetConnectionStringPelroto(),
                    CommandType.StoredProcedure,
                    SpNamePrefix + MethodBase.GetCurrentMethod().Name,

                    new SqlParameter("@CompanyName", company.CompanyName),
                    new SqlParameter("@CompanyCaption", company.CompanyCaption),
                    new SqlParameter("@Status", company.Status),
                    new SqlParameter("@EMail", company.EMail),
                    new SqlParameter("@Address", company.Address),
                    new SqlParameter("@PhoneNumber", company.PhoneNumber),
                    new SqlParameter("@FaxNumber", company.FaxNumber),
                    new SqlParameter("@WebSite", company.WebSite),
                    new SqlParameter("@ApplicationPath", company.ApplicationPath),
                    new SqlParameter("@ERPId", company.ERP.ERPId),
                    new SqlParameter("@Logo", company.Logo == null ? new byte[0] : (byte[])new ImageConverter().ConvertTo(company.Logo, typeof(byte[]))));

                // If the procedure returns no row, CompanyId keeps its previous value, and the
                // authority rows are written for that id.
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        company.CompanyId = Convert.ToInt32(dr["CompanyId"]);
                    }
                }
                return CompanyFormAuthorityAdd(company);
            }
            catch (Exception exc)
            {
                return new ResultModel { ResultBit = false, ResultStr = exc.Message };
            }
        }
        /// <summary>
        /// Sends every stored field, then replaces the form authorities in full; the update
        /// procedure's result set is not read.
        /// </summary>
        public ResultModel CompanyUpdate(CompanyModel company)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = SqlHelper.ExecuteDataset(

                    GetConnectionStringPelroto(),
                    CommandType.StoredProcedure,
                    SpNamePrefix + MethodBase.GetCurrentMethod().Name,

                    new SqlParameter("@CompanyId", company.CompanyId),
                    new SqlParameter("@CompanyName", company.CompanyName),
                    new SqlParameter("@CompanyCaption", company.CompanyCaption),
                    new SqlParameter("@Status", company.Status),
                    new SqlParameter("@EMail", company.EMail),
                    new SqlParameter("@Address", company.Address),
                    new SqlParameter("@PhoneNumber", company.PhoneNumber),
                    new SqlParameter("@FaxNumber", company.FaxNumber),
                    new SqlParameter("@WebSite", company.WebSite),
                    new SqlParameter("@ApplicationPath", company.ApplicationPath),
                    new SqlParameter("@ERPId", company.ERP.ERPId),
                    new SqlParameter("@Logo", company.Logo == null ? new byte[0] : (byte[])new ImageConverter().ConvertTo(company.Logo, typeof(byte[]))));

                return CompanyFormAuthorityAdd(company);
            }
            catch (Exception exc)
            {
                return new ResultModel { ResultBit = false, ResultStr = exc.Message };
            }
        }
        /// <summary>
        /// Reports success whenever the procedure call does not throw; the result set is ignored,
        /// and this method does not call CompanyFormAuthorityDelete.
        /// </summary>
        public ResultModel CompanyDelete(int CompanyId)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = SqlHelper.ExecuteDataset(

                    GetConnectionStringPelroto(),
                    CommandType.StoredProcedure,
                    SpNamePrefix + MethodBase.GetCurrentMethod().Name,

                    new SqlParameter("@CompanyId", CompanyId));

                return new ResultModel { ResultBit = true, ResultStr = Properties.strings.DBT_COMPANYDELETE_00001 };
            }
            catch (Exception exc)
            {
                return new ResultModel { ResultBit = false, ResultStr = exc.Message };
            }
        }

        /// <summary>
        /// Reads sub-companies through the given connection string rather than the Pelroto
        /// database, so the procedure must exist in that target database. Errors are shown in a
        /// message box, and the list built so far is returned.
        /// </summary>
        public List<SubCompanyModel> GetSubCompanies(string connectionstring)
        {
            List<SubCompanyModel> SubCompanies = new List<SubCompanyModel>();
            try
            {
                DataSet ds = new DataSet();
                ds = SqlHelper.ExecuteDataset(

                    connectionstring,
                    CommandType.StoredProcedure,
                    SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        SubCompanyModel SubCompany = new SubCompanyModel();
                        // SubCompanyId keeps the column's text form and is not converted to a
                        // number.
                        SubCompany.SubCompanyId = dr["Id"].ToString();
                        SubCompany.SubCompanyName = dr["SubCompanyName"].ToString();
                        SubCompany.SubCompanyCaption = dr["SubCompanyCaption"].ToString();
                        SubCompany.SubCompanyLanguage = dr["SubCompanyLanguage"].ToString();
                        SubCompanies.Add(SubCompany);
                    }
                }
                return SubCompanies;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return SubCompanies;
            }
        }

        /// <summary>
        /// Returns the section and form pairs recorded for a company, one SectionFormModel per row;
        /// errors are swallowed and yield the entries added so far.
        /// </summary>
        public List<SectionFormModel> GetCompanyFormAuthority(int CompanyId)
        {
            List<SectionFormModel> Sections = new List<SectionFormModel>();
            try
            {
                DataSet ds = new DataSet();
                ds = SqlHelper.ExecuteDataset(

                    GetConnectionStringPelroto(),
                    CommandType.StoredProcedure,
                    SpNamePrefix + MethodBase.GetCurrentMethod().Name,

                    new SqlParameter("@CompanyId", CompanyId));

                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        SectionFormModel Section = new SectionFormModel();
                        Section.SectionId = Convert.ToInt32(dr["SectionId"]);
                        Section.SectionName = dr["SectionName"].ToString();
                        Section.SectionCaption = dr["SectionCaption"].ToString();
                        Section.FormId = Convert.ToInt32(dr["FormId"]);
                        Section.FormName = dr["FormName"].ToString();
                        Section.FormCaption = dr["FormCaption"].ToString();
                        Sections.Add(Section);
                    }
                }
                return Sections;
            }
            catch (Exception)
            {
                return Sections;
            }
        }
        /// <summary>
        /// Replaces a company's form authorities: it deletes them all, then inserts one row per
        /// SectionFormList entry through a separate procedure call each. A failure partway leaves
        /// only the earlier forms stored, and an empty list leaves the company with none.
        /// </summary>
        public ResultModel CompanyFormAuthorityAdd(CompanyModel Company)
        {
            try
            {
                ResultModel Result = CompanyFormAuthorityDelete(Company.CompanyId);

                // If the delete failed, nothing is inserted and the delete's message is passed on.
                if (Result.ResultBit)
                {
                    // Only FormId is sent, so each entry's section data is not stored by this
                    // call; a null SectionFormList throws and is reported through the catch.
                    for (int i = 0; i < Company.SectionFormList.Count; i++)
                    {
                        DataSet ds = new DataSet();
                        ds = SqlHelper.ExecuteDataset(

                            GetConnectionStringPelroto(),
                            CommandType.StoredProcedure,
                            SpNamePrefix + MethodBase.GetCurrentMethod().Name,

                            new SqlParameter("@CompanyId", Company.CompanyId),
                            new SqlParameter("@FormId", Company.SectionFormList[i].FormId));
                    }
                    // The same success text is returned whether or not any forms were inserted.
                    return new ResultModel { ResultBit = true, ResultStr = Properties.strings.DBT_COMPANYFORMAUTHORITYADD };
                }
                else
                {
                    return new ResultModel { ResultBit = false, ResultStr = Result.ResultStr };
                }
            }
            catch (Exception exc)
            {
                return new ResultModel { ResultBit = false, ResultStr = exc.Message };
            }
        }
        /// <summary>
        /// Removes all form authorities of a company; success means only that the call did not
        /// throw.
        /// </summary>
        public ResultModel CompanyFormAuthorityDelete(int CompanyId)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = SqlHelper.ExecuteDataset(

                    GetConnectionStringPelroto(),
                    CommandType.StoredProcedure,
                    SpNamePrefix + MethodBase.GetCurrentMethod().Name,

                    new SqlParameter("@CompanyId", CompanyId));

                return new ResultModel { ResultBit = true, ResultStr = Properties.strings.DBT_COMPANYFORMAUTHORITYDELETE };
            }
            catch (Exception exc)
            {
                return new ResultModel { ResultBit = false, ResultStr = exc.Message };
            }
        }
    }
}
