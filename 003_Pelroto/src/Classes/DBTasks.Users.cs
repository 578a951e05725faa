/*
 * User accounts and their permissions, read and written through stored procedures on the Pelroto
 * connection. Each procedure is named SpNamePrefix plus the calling method's name. Loading a user
 * reads the base row, then makes further calls for company, section, form rights, sub-company
 * rights and document rights. Saving a user writes the base row, then replaces each rights set by
 * deleting all its rows and inserting the model's list one row at a time. Errors are never thrown:
 * readers return whatever they had built, and writers return a ResultModel with ResultBit false
 * and the exception message.
 */
namespace Pelroto.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Reflection;
    using System.Security.Principal;
    using System.Windows.Forms;
    using Microsoft.ApplicationBlocks.Data;
    using Pelroto.Forms;
    using Pelroto.Models;
    using Pelroto.Properties;

    public partial class DBTasks
    {
        /// <summary>
        /// A UserModel is always returned: an unknown id gives a model with only its default
        /// values. If the procedure returns several rows, each overwrites the same model and the
        /// last row wins.
        /// </summary>
        public UserModel GetUser(int UserId)
        {
            UserModel User = new UserModel();
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                {
                    new SqlParameter("@UserId", UserId)
                });
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        // Convert.ToInt32 and Convert.ToBoolean throw on a NULL column, which ends
                        // the load in the catch block. ToString on a NULL text column gives an
                        // empty string.
                        User.UserId = Convert.ToInt32(row["Id"]);
                        User.Status = Convert.ToBoolean(row["Status"]);
                        User.COM = Convert.ToBoolean(row["COM"]);
                        User.Authority = row["Authority"].ToString();
                        User.Username = row["Username"].ToString();
                        User.Password = row["Password"].ToString();
                        User.Name = row["Name"].ToString();
                        User.PhoneNumber = row["PhoneNumber"].ToString();
                        User.EMail = row["EMail"].ToString();
                        User.Surname = row["Surname"].ToString();
                        User.ERPUsername = row["ERPUsername"].ToString();
                        User.ERPPassword = row["ERPPassword"].ToString();
                        User.IsSectionManager = Convert.ToBoolean(row["IsSectionManager"]);
                        // Each user costs two extra calls here. GetSection returns a blank
                        // SectionModel rather than null when the id is not found.
                        User.Company = this.GetCompany(Convert.ToInt32(row["CompanyId"]));
                        User.Section = this.GetSection(Convert.ToInt32(row["SectionId"]));

                        Image Picture = null;
                        // A NULL or zero-length picture leaves Picture null. Any other bytes must
                        // be a format ImageConverter can turn into a Bitmap, or the exception ends
                        // the load.
                        if (row["Picture"] != null && !row["Picture"].Equals(DBNull.Value))
                        {
                            byte[] buff = (byte[])row["Picture"];
                            if (buff.Length != 0)
                            {
                                Picture = (Bitmap)new ImageConverter().ConvertFrom(buff);
                            }
                        }

                        // Only GetUser fills the two skin fields and supplies the default for
                        // NULL; GetUsers does not read these columns, so its models keep
                        // UserModel's own values.
                        if (row["LookAndFeelStyleMain"] != DBNull.Value)
                            User.LookAndFeelStyleMain = row["LookAndFeelStyleMain"].ToString();
                        else
                            User.LookAndFeelStyleMain = "Office 2010 Blue";

                        if (row["LookAndFeelStyleSub"] != DBNull.Value)
                            User.LookAndFeelStyleSub = row["LookAndFeelStyleSub"].ToString();
                        else
                            User.LookAndFeelStyleSub = "Office 2010 Blue";

                        User.Picture = Picture;
                        // These three calls need UserId, so they must come after the base row is
                        // read. The two calls that take the model read only its UserId.
                        User.SectionFormList = this.GetUserFormAuthority(User.UserId);
                        User.UserSubCompanyList = this.GetUserSubCompanyAuthority(User);
                        User.DocumentAuthorityList = GetUserDocumentAuthority(User);
                        // GetUserDocumentAuthority also returns an empty list when its query
                        // throws, so a failed read triggers the same replacement as a user with no
                        // rows.
                        if (User.DocumentAuthorityList.Count == 0/*KISI DOKUMAN A YE YETKI DEGİLSE TUM ALANA ERISIM VERDIK*/) User.DocumentAuthorityList = GetDocumentAuthorityList();
                    }
                }
                // Everything has been loaded by this point; the catch below returns the model as
                // filled up to the failing step, and the message is neither shown nor rethrown.
                return User;
            }
            catch (Exception ex)
            {
                string hata = ex.Message;
                return User;
            }
        }

        /// <summary>
        /// Both ids go to the procedure as given, and each row becomes its own UserModel. Every
        /// user triggers the same follow-up calls as GetUser, so the round trips grow with the
        /// number of users.
        /// </summary>
        public List<UserModel> GetUsers(int CompanyId1, int CompanyId2)
        {
            List<UserModel> UserList = new List<UserModel>();
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                {
                    new SqlParameter("@CompanyId1", CompanyId1),
                    new SqlParameter("@CompanyId2", CompanyId2)
                });
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                {
                    // Each row costs at least five further procedure calls: company, section,
                    // form, sub-company and document rights.
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        UserModel User = new UserModel();
                        User.UserId = Convert.ToInt32(row["Id"]);
                        User.Status = Convert.ToBoolean(row["Status"]);
                        User.COM = Convert.ToBoolean(row["COM"]);
                        User.Authority = row["Authority"].ToString();
                        User.Username = row["Username"].ToString();
                        User.Password = row["Password"].ToString();
                        User.Name = row["Name"].ToString();
                        User.Surname = row["Surname"].ToString();
                        User.PhoneNumber = row["PhoneNumber"].ToString();
                        User.EMail = row["EMail"].ToString();
                        User.ERPUsername = row["ERPUsername"].ToString();
                        User.ERPPassword = row["ERPPassword"].ToString();
                        User.IsSectionManager = Convert.ToBoolean(row["IsSectionManager"]);
                        User.Company = this.GetCompany(Convert.ToInt32(row["CompanyId"]));
                        User.Section = this.GetSection(Convert.ToInt32(row["SectionId"]));

                        Image Picture = null;
                        if (row["Picture"] != null && !row["Picture"].Equals(DBNull.Value))
                        {
                            byte[] buff = (byte[])row["Picture"];
                            if (buff.Length != 0)
                            {
                                Picture = (Bitmap)new ImageConverter().ConvertFrom(buff);
                            }
                        }

                        User.Picture = Picture;
                        User.SectionFormList = this.GetUserFormAuthority(User.UserId);
                        User.UserSubCompanyList = this.GetUserSubCompanyAuthority(User);
                        User.DocumentAuthorityList = GetUserDocumentAuthority(User);
                        if (User.DocumentAuthorityList.Count == 0/*KISI DOKUMAN A YE YETKI DEGİLSE TUM ALANA ERISIM VERDIK*/) User.DocumentAuthorityList = GetDocumentAuthorityList();
                        UserList.Add(User);
                    }
                }
                return UserList;
            }
            catch (Exception ex)
            {
                // On an exception, the users built before the failing row are returned, with no
                // sign that the list is incomplete.
                return UserList;
            }
        }

        /// <summary>
        /// The result depends on the logged-in user, because Login.CurrentUser.UserId is the only
        /// parameter. If that is not set, the exception is caught and the method returns null.
        /// </summary>
        public List<UserGridLookUpModel> List_UsersGridLookUp()
        {
            List<UserGridLookUpModel> UserList = new List<UserGridLookUpModel>();
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                {
                    new SqlParameter("@UserId", Login.CurrentUser.UserId)
                });
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        UserGridLookUpModel User = new UserGridLookUpModel();
                        User.Id = Convert.ToInt32(row["Id"]);
                        User.NameSurname = row["NameSurname"].ToString();

                        Image Picture = null;
                        // Unlike GetUser, this method never leaves a row's Picture null. Both a
                        // NULL and an empty blob fall back to the noimage64 resource, so the grid
                        // always has an image to draw.
                        if (row["Picture"] != null && !row["Picture"].Equals(DBNull.Value))
                        {
                            byte[] buff = (byte[])row["Picture"];
                            if (buff.Length != 0)
                            {
                                Picture = (Bitmap)new ImageConverter().ConvertFrom(buff);
                            }
                            else
                            {
                                Picture = Resources.noimage64;
                            }
                        }
                        else
                        {
                            Picture = Resources.noimage64;
                        }

                        User.Picture = Picture;
                        UserList.Add(User);
                    }
                }
                // An empty list means the query returned no rows; null means it failed.
                return UserList;
            }
            catch (Exception ex)
            {
                // This reader returns null on error, while the other readers in this class return
                // their partial list.
                return null;
            }
        }

        /// <summary>
        /// Inserts the user and then saves the three rights sets for the new id. user.Company and
        /// user.Section must not be null; otherwise the exception ends up as ResultBit false with
        /// its message.
        /// </summary>
        public ResultModel UserAdd(UserModel user)
        {
            try
            {
                // A null Picture is stored as an empty byte array, which the readers above turn
                // back into a null picture.
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                    {
                        new SqlParameter("@CompanyId", user.Company.CompanyId),
                        new SqlParameter("@Status", user.Status),
                        new SqlParameter("@Authority", user.Authority),
                        new SqlParameter("@COM", user.COM),
                        new SqlParameter("@Username", user.Username),
                        new SqlParameter("@Password", user.Password),
                        new SqlParameter("@Name", user.Name),
                        new SqlParameter("@Surname", user.Surname),
                        new SqlParameter("@PhoneNumber", user.PhoneNumber),
                        new SqlParameter("@EMail", user.EMail),
                        new SqlParameter("@ERPUsername", user.ERPUsername),
                        new SqlParameter("@ERPPassword", user.ERPPassword),
                        new SqlParameter("@SectionId", user.Section.SectionId),
                        new SqlParameter("@IsSectionManager", user.IsSectionManager),
                        new SqlParameter("@Picture", user.Picture == null ? new byte[0] : (byte[])new ImageConverter().ConvertTo(user.Picture, typeof(byte[]))),
                        new SqlParameter("@LookAndFeelStyleMain",user.LookAndFeelStyleMain),
                        new SqlParameter("@LookAndFeelStyleSub",user.LookAndFeelStyleSub)
                    });

                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        // The new id is written back onto the caller's model, so the rights
                        // inserts below, and the caller, use it. If no row comes back, UserId
                        // keeps the value it came in with.
                        user.UserId = Convert.ToInt32(row["UserId"]);
                    }
                }

                // The rights steps run in order and stop at the first failure. Each runs as
                // separate calls, so rows already written by earlier steps stay in the database.
                ResultModel userFormAuthorityAddResult = this.UserFormAuthorityAdd(user);
                if (!userFormAuthorityAddResult.ResultBit)
                {
                    return new ResultModel()
                    {
                        ResultBit = false,
                        ResultStr = strings.DBT_USERADD_00001
                    };
                }
                ResultModel userSubCompanyAuthorityAdd = UserSubCompanyAuthorityAdd(user);
                if (!userSubCompanyAuthorityAdd.ResultBit)
                {
                    return new ResultModel()
                    {
                        ResultBit = false,
                        ResultStr = strings.DBT_USERADD_00002
                    };
                }
                ResultModel userDocumentAuthorityAddResult = this.UserDocumentAuthorityAdd(user);
                if (!userDocumentAuthorityAddResult.ResultBit)
                {
                    return new ResultModel()
                    {
                        ResultBit = false,
                        ResultStr = "Doküman Yetkileri Eklenemedi"
                    };
                }
                // Success is returned only when the base insert and all three rights replacements
                // succeeded.
                return new ResultModel()
                {
                    ResultBit = true,
                    ResultStr = strings.DBT_USERADD_00003
                };
            }
            catch (Exception ex)
            {
                return new ResultModel()
                {
                    ResultBit = false,
                    ResultStr = ex.Message
                };
            }
        }

        /// <summary>
        /// Updates the row for user.UserId, then replaces all three rights sets in full. The
        /// model's lists must hold the complete set wanted: an empty list removes every row of that
        /// kind.
        /// </summary>
        public ResultModel UserUpdate(UserModel user)
        {
            try
            {
                // The returned DataSet is not read; success of this step means only that no
                // exception was thrown.
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                    {
                        new SqlParameter("@UserId", user.UserId),
                        new SqlParameter("@CompanyId", user.Company.CompanyId),
                        new SqlParameter("@Status", user.Status),
                        new SqlParameter("@Authority", user.Authority),
                        new SqlParameter("@COM", user.COM),
                        new SqlParameter("@Username", user.Username),
                        new SqlParameter("@Password", user.Password),
                        new SqlParameter("@Name", user.Name),
                        new SqlParameter("@Surname", user.Surname),
                        new SqlParameter("@PhoneNumber", user.PhoneNumber),
                        new SqlParameter("@EMail", user.EMail),
                        new SqlParameter("@ERPUsername", user.ERPUsername),
                        new SqlParameter("@ERPPassword", user.ERPPassword),
                        new SqlParameter("@SectionId", user.Section.SectionId),
                        new SqlParameter("@IsSectionManager", user.IsSectionManager),
                        new SqlParameter("@Picture", user.Picture == null ? new byte[0] : (byte[])new ImageConverter().ConvertTo(user.Picture, typeof(byte[]))),
                        new SqlParameter("@LookAndFeelStyleMain",user.LookAndFeelStyleMain),
                        new SqlParameter("@LookAndFeelStyleSub",user.LookAndFeelStyleSub)
                    });

                // The method names of the called rights methods, not this one, decide their
                // procedure names.
                ResultModel userFormAuthorityAddResult = this.UserFormAuthorityAdd(user);
                if (!userFormAuthorityAddResult.ResultBit)
                {
                    return new ResultModel()
                    {
                        ResultBit = false,
                        ResultStr = strings.DBT_USERUPDATE_00001
                    };
                }
                ResultModel userSubCompanyAuthorityAdd = UserSubCompanyAuthorityAdd(user);
                if (!userSubCompanyAuthorityAdd.ResultBit)
                {
                    return new ResultModel()
                    {
                        ResultBit = false,
                        ResultStr = strings.DBT_USERUPDATE_00002
                    };
                }
                // If DocumentAuthorityList was filled by the fallback in GetUser, that fallback
                // list is written here as the user's own document rights.
                ResultModel userDocumentAuthorityAddResult = this.UserDocumentAuthorityAdd(user);
                if (!userDocumentAuthorityAddResult.ResultBit)
                {
                    return new ResultModel()
                    {
                        ResultBit = false,
                        ResultStr= "Doküman Yetkileri Güncellenemedi."
                    };
                }
                // The same success text is also returned by UserLookAndFeelUpdate.
                return new ResultModel()
                {
                    ResultBit = true,
                    ResultStr = strings.DBT_USERUPDATE_00003
                };
            }
            catch (Exception ex)
            {
                return new ResultModel()
                {
                    ResultBit = false,
                    ResultStr = ex.Message
                };
            }
        }

        /// <summary>
        /// Stores only the two skin names of a user (theme choice); the rest of the user record and
        /// its authorities stay as they are.
        /// </summary>
        public ResultModel UserLookAndFeelUpdate(int UserId, string LookAndFeelStyleMain, string LookAndFeelStyleSub)
        {
            try
            {
                // Only the user id and the two skin names are sent.
                SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                    {
                        new SqlParameter("@UserId", UserId),
                        new SqlParameter("@LookAndFeelStyleMain", LookAndFeelStyleMain),
                        new SqlParameter("@LookAndFeelStyleSub", LookAndFeelStyleSub)
                    });
                return new ResultModel() { ResultBit = true, ResultStr = strings.DBT_USERUPDATE_00003 };
            }
            catch (Exception ex)
            {
                return new ResultModel() { ResultBit = false, ResultStr = ex.Message };
            }
        }

        public ResultModel UserDelete(int UserId)
        {
            try
            {
                // Success means only that the procedure ran without an exception; how the rights
                // rows of this user are handled is up to the procedure.
                SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                    {
                        new SqlParameter("@UserId", UserId)
                   });
                return new ResultModel()
                {
                    ResultBit = true,
                    ResultStr = strings.DBT_USERDELETE_00001
                };
            }
            catch (Exception ex)
            {
                return new ResultModel()
                {
                    ResultBit = false,
                    ResultStr = ex.Message
                };
            }
        }

        /// <summary>
        /// Writes an activity entry together with details of this machine: its name, the Windows
        /// account, one IP address and one MAC address. A failure to collect any of these is caught
        /// and reported through ResultBit false.
        /// </summary>
        public ResultModel LogAdd(int UserId, string Process, string Report)
        {
            try
            {
                // This takes the hardware address of the first interface that is up, in the order
                // GetAllNetworkInterfaces returns them; it is null when no interface is up.
                string macAddresses = (
                    from nic in NetworkInterface.GetAllNetworkInterfaces()
                    where nic.OperationalStatus == OperationalStatus.Up
                    select nic.GetPhysicalAddress().ToString()
                ).FirstOrDefault();

                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                    {
                        new SqlParameter("@UserId", UserId),
                        new SqlParameter("@Process", Process),
                        new SqlParameter("@Report", Report),
                        new SqlParameter("@ComputerName", Environment.MachineName),
                        new SqlParameter("@ComputerUsername", WindowsIdentity.GetCurrent().Name),
                        new SqlParameter("@IpAddress", Dns.GetHostByName(Dns.GetHostName()).AddressList[0].ToString()),
                        new SqlParameter("@MacAddress", macAddresses)
                   });
                return new ResultModel()
                {
                    ResultBit = true,
                    ResultStr = "Log Başarı İle Eklendi."
                };
            }
            catch (Exception ex)
            {
                return new ResultModel()
                {
                    ResultBit = false,
                    ResultStr = ex.Message
                };
            }
        }

        /// <summary>
        /// Reads the per-form rights of a user, one SectionFormModel per row.
        /// </summary>
        public List<SectionFormModel> GetUserFormAuthority(int UserId)
        {
            List<SectionFormModel> SectionFormList = new List<SectionFormModel>();
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                {
                    new SqlParameter("@UserId", UserId)
                });
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        SectionFormModel SectionForm = new SectionFormModel();
                        SectionForm.SectionId = Convert.ToInt32(row["SectionId"]);
                        SectionForm.SectionName = row["SectionName"].ToString();
                        SectionForm.SectionCaption = row["SectionCaption"].ToString();
                        SectionForm.FormId = Convert.ToInt32(row["FormId"]);
                        SectionForm.FormName = row["FormName"].ToString();
                        SectionForm.FormCaption = row["FormCaption"].ToString();

                        SectionForm.A = Convert.ToBoolean(row["A"]);
                        SectionForm.C = Convert.ToBoolean(row["C"]);
                        SectionForm.W = Convert.ToBoolean(row["W"]);
                        SectionForm.D = Convert.ToBoolean(row["D"]);

                        SectionFormList.Add(SectionForm);
                    }
                }
                // OrderBy is stable, so forms under the same section caption keep the order the
                // procedure returned them in.
                return SectionFormList.AsEnumerable().OrderBy(x => x.SectionCaption).ToList();
            }
            catch (Exception ex)
            {
                // On error, the rows read so far are returned unsorted.
                return SectionFormList;
            }
        }

        /// <summary>
        /// Replaces the user's form rights: one delete call, then one insert call per entry in
        /// SectionFormList. The inserts run only if the delete reported success; otherwise the
        /// delete's message is passed on.
        /// </summary>
        public ResultModel UserFormAuthorityAdd(UserModel User)
        {
            try
            {
                ResultModel userFormAuthorityDelete = this.UserFormAuthorityDelete(User.UserId);
                if (userFormAuthorityDelete.ResultBit)
                {
                    // For example, 3 forms give 1 delete call and 3 insert calls. An exception on
                    // the second insert leaves only the first form saved and returns ResultBit
                    // false.
                    for (int i = 0; i < User.SectionFormList.Count; i++)
                    {
                        SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                        {
                          new SqlParameter("@UserId", User.UserId),
                          new SqlParameter("@FormId", User.SectionFormList[i].FormId),
                          new SqlParameter("@A", User.SectionFormList[i].A),
                          new SqlParameter("@C", User.SectionFormList[i].C),
                          new SqlParameter("@W", User.SectionFormList[i].W),
                          new SqlParameter("@D", User.SectionFormList[i].D)
                        });
                    }
                    return new ResultModel()
                    {
                        ResultBit = true,
                        ResultStr = strings.DBT_USERFORMAUTHORITYADD_00001
                    };
                }
                return new ResultModel()
                {
                    ResultBit = false,
                    ResultStr = userFormAuthorityDelete.ResultStr
                };
            }
            catch (Exception ex)
            {
                return new ResultModel()
                {
                    ResultBit = false,
                    ResultStr = ex.Message
                };
            }
        }

        public ResultModel UserFormAuthorityDelete(int UserId)
        {
            try
            {
                // Success means only that no exception was thrown; the number of rows removed is
                // not checked.
                SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                    {
                     new SqlParameter("@UserId", UserId)
                   });
                return new ResultModel()
                {
                    ResultBit = true,
                    ResultStr = strings.DBT_USERFORMAUTHORITYDELETE_00001
                };
            }
            catch (Exception ex)
            {
                return new ResultModel()
                {
                    ResultBit = false,
                    ResultStr = ex.Message
                };
            }
        }

        /// <summary>
        /// Only User.UserId is sent; SubCompanyId is kept as text, exactly as the column gives it.
        /// </summary>
        public List<SubCompanyModel> GetUserSubCompanyAuthority(UserModel User)
        {
            List<SubCompanyModel> SubCompanyList = new List<SubCompanyModel>();
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                {
                    new SqlParameter("@UserId", User.UserId)
                });
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        SubCompanyModel SubCompany = new SubCompanyModel();
                        SubCompany.SubCompanyId = row["SubCompanyId"].ToString();
                        SubCompany.SubCompanyName = row["SubCompanyName"].ToString();
                        SubCompany.SubCompanyCaption = row["SubCompanyCaption"].ToString();
                        SubCompany.SubCompanyLanguage = row["SubCompanyLanguage"].ToString();
                        SubCompanyList.Add(SubCompany);
                    }
                }
                return SubCompanyList;
            }
            catch (Exception ex)
            {
                return SubCompanyList;
            }
        }

        /// <summary>
        /// Same delete-then-insert pattern as UserFormAuthorityAdd, one insert call per entry in
        /// UserSubCompanyList. An empty list leaves the user with no sub-company rows.
        /// </summary>
        public ResultModel UserSubCompanyAuthorityAdd(UserModel User)
        {
            try
            {
                ResultModel userSubCompanyAuthorityDelete = UserSubCompanyAuthorityDelete(User.UserId);
                if (userSubCompanyAuthorityDelete.ResultBit)
                {
                    for (int i = 0; i < User.UserSubCompanyList.Count; i++)
                    {
                        // Name, caption and language are sent along with the id, so each row is
                        // stored as the model holds it.
                        SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                        {
                          new SqlParameter("@UserId", User.UserId),
                          new SqlParameter("@SubCompanyId", User.UserSubCompanyList[i].SubCompanyId),
                          new SqlParameter("@SubCompanyName", User.UserSubCompanyList[i].SubCompanyName),
                          new SqlParameter("@SubCompanyCaption", User.UserSubCompanyList[i].SubCompanyCaption),
                          new SqlParameter("@SubCompanyLanguage", User.UserSubCompanyList[i].SubCompanyLanguage)
                        });
                    }
                    return new ResultModel()
                    {
                        ResultBit = true,
                        ResultStr = strings.DBT_USERSUBCOMPANYAUTHORITYADD_00001
                    };
                }
                return new ResultModel()
                {
                    ResultBit = false,
                    ResultStr = userSubCompanyAuthorityDelete.ResultStr
                };
            }
            catch (Exception ex)
            {
                return new ResultModel()
                {
                    ResultBit = false,
                    ResultStr = ex.Message
                };
            }
        }

        public ResultModel UserSubCompanyAuthorityDelete(int UserId)
        {
            try
            {
                SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                    {
                     new SqlParameter("@UserId", UserId)
                   });
                return new ResultModel()
                {
                    ResultBit = true,
                    ResultStr = strings.DBT_USERSUBCOMPANYAUTHORITYDELETE_00001
                };
            }
            catch (Exception ex)
            {
                return new ResultModel()
                {
                    ResultBit = false,
                    ResultStr = ex.Message
                };
            }
        }

        /// <summary>
        /// Reads the per-section document rights of a user. An empty result, whether from no rows
        /// or a caught error, makes GetUser and GetUsers fall back to GetDocumentAuthorityList.
        /// </summary>
        public List<DOCUMENT_Authority> GetUserDocumentAuthority(UserModel User)
        {
            List<DOCUMENT_Authority> UserDocumentAuthorityList = new List<DOCUMENT_Authority>();
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                {
                    new SqlParameter("@UserId", User.UserId)
                });
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        DOCUMENT_Authority UserDocumentAuthority = new DOCUMENT_Authority();
                        UserDocumentAuthority.SectionId = Convert.ToInt32(row["SectionId"]);
                        UserDocumentAuthority.SectionCaption = row["SectionCaption"].ToString();
                        UserDocumentAuthority.FullAuthority = Convert.ToBoolean(row["FullAuthority"]);
                        UserDocumentAuthority.CanSave = Convert.ToBoolean(row["CanSave"]);
                        UserDocumentAuthority.CanDelete = Convert.ToBoolean(row["CanDelete"]);
                        UserDocumentAuthority.CanAccessFile = Convert.ToBoolean(row["CanAccessFile"]);
                        UserDocumentAuthority.CanAccessFolder = Convert.ToBoolean(row["CanAccessFolder"]);

                        UserDocumentAuthorityList.Add(UserDocumentAuthority);
                    }
                }
                return UserDocumentAuthorityList;
            }
            catch (Exception ex)
            {
                return UserDocumentAuthorityList;
            }
        }

        /// <summary>
        /// Same delete-then-insert pattern, one insert call per entry in DocumentAuthorityList. The
        /// five flags are sent per section exactly as the model holds them.
        /// </summary>
        public ResultModel UserDocumentAuthorityAdd(UserModel User)
        {
            try
            {
                ResultModel UserDocumentAuthorityDeleteResult = UserDocumentAuthorityDelete(User.UserId);
                if (UserDocumentAuthorityDeleteResult.ResultBit)
                {
                    for (int i = 0; i < User.DocumentAuthorityList.Count; i++)
                    {
                        SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                        {
                            new SqlParameter("@UserId", User.UserId),
                            new SqlParameter("@SectionId", User.DocumentAuthorityList[i].SectionId),
                            new SqlParameter("@SectionCaption", User.DocumentAuthorityList[i].SectionCaption),
                            new SqlParameter("@FullAuthority", User.DocumentAuthorityList[i].FullAuthority),
                            new SqlParameter("@CanSave", User.DocumentAuthorityList[i].CanSave),
                            new SqlParameter("@CanDelete", User.DocumentAuthorityList[i].CanDelete),
                            new SqlParameter("@CanAccessFile", User.DocumentAuthorityList[i].CanAccessFile),
                            new SqlParameter("@CanAccessFolder", User.DocumentAuthorityList[i].CanAccessFolder)
                        });
                    }
                    return new ResultModel()
                    {
                        ResultBit = true,
                        ResultStr = "Doküman Yetkileri Eklendi."
                    };
                }
                return new ResultModel()
                {
                    ResultBit = false,
                    ResultStr = UserDocumentAuthorityDeleteResult.ResultStr
                };
            }
            catch (Exception ex)
            {
                return new ResultModel()
                {
                    ResultBit = false,
                    ResultStr = ex.Message
                };
            }
        }

        public ResultModel UserDocumentAuthorityDelete(int UserId)
        {
            try
            {
                // Success means only that the procedure ran without an exception.
                SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                {
                    new SqlParameter("@UserId", UserId)
                });
                return new ResultModel()
                {
                    ResultBit = true,
                    ResultStr = "Doküman Yetkileri Silindi."
                };
            }
            catch (Exception ex)
            {
                return new ResultModel()
                {
                    ResultBit = false,
                    ResultStr = ex.Message
                };
            }
        }

        /// <summary>
        /// An unknown id returns a SectionModel with only its default values. If there are several
        /// rows, the last one wins.
        /// </summary>
        public SectionModel GetSection(int SectionId)
        {
            SectionModel Section = new SectionModel();
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, this.SpNamePrefix + MethodInfo.GetCurrentMethod().Name, new SqlParameter[]
                    {
                        new SqlParameter("@SectionId", SectionId)
                    });
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        Section.SectionId = Convert.ToInt32(row["Id"]);
                        Section.Status = Convert.ToBoolean(row["Status"]);
                        Section.SectionName = row["SectionName"].ToString();
                        Section.SectionCaption = row["SectionCaption"].ToString();
                    }
                }
                return Section;
            }
            catch (Exception ex)
            {
                // On error, the model is returned as filled before the failure.
                return Section;
            }
        }

        public List<SectionModel> GetSections()
        {
            List<SectionModel> SectionList = new List<SectionModel>();
            try
            {
                // This ExecuteDataset overload sends no parameters, so every section the procedure
                // returns is listed, whatever its Status.
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodInfo.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        SectionModel Section = new SectionModel();
                        Section.SectionId = Convert.ToInt32(row["Id"]);
                        Section.Status = Convert.ToBoolean(row["Status"]);
                        Section.SectionName = row["SectionName"].ToString();
                        Section.SectionCaption = row["SectionCaption"].ToString();
                        SectionList.Add(Section);
                    }
                }
                return SectionList;
            }
            catch (Exception ex)
            {
                // On error, the sections read so far are returned, with no sign that the list is
                // incomplete.
                return SectionList;
            }
        }
    }
}
