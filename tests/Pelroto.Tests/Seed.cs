/*
 * Seeds the Pelroto database with the rows the program needs before it can run: a NETSIS ERP
 * entry, a company with its connection for the current year, and users. Company returns an
 * existing company's id without inserting again. User inserts a new row on every call.
 */
using System;

namespace Pelroto.Tests
{
    /// <summary>Test data, added as the README tells an administrator to add the first rows.</summary>
    public static class Seed
    {
        /// <summary>
        /// The current calendar year as text, used as the connection's period and as the base year
        /// of the sales tests.
        /// </summary>
        public static string Period => DateTime.Now.Year.ToString();

        /// <summary>An ERP (its folder the one that ships), a company with its connection for this year, and returns the company id.</summary>
        public static int Company(TestEnvironment env, string name)
        {
            // A company found by name is reused, so each test class can ask for it without adding
            // duplicates.
            object existing = env.Execute("Pelroto", "SELECT Id FROM COMPANIES WHERE CompanyName = @n", "@n", name);
            if (existing != null) return Convert.ToInt32(existing);
            // The NETSIS ERP row is added only when it is missing, and its application path is the
            // erp folder under 003_Pelroto.
            if (env.Execute("Pelroto", "SELECT Id FROM ERPS WHERE ERPName = 'NETSIS'") == null)
                env.Execute("Pelroto", "INSERT INTO ERPS (ERPName, ERPCaption, ApplicationPath) VALUES ('NETSIS', 'Netsis', @p)",
                    "@p", System.IO.Path.Combine(TestEnvironment.Root, "003_Pelroto", "erp"));
            // INSERT … SELECT takes ERPId from the NETSIS row that the step above ensured.
            env.Execute("Pelroto", @"INSERT INTO COMPANIES (CompanyName, CompanyCaption, Status, PhoneNumber, FaxNumber, Address, EMail, WebSite, ApplicationPath, ERPId, Logo)
                SELECT @n, @n + ' A.Ş.', 1, '0224 000 00 00', '0224 000 00 01', 'Bursa', 'info@firma.example', 'www.firma.example', @a, Id, NULL FROM ERPS WHERE ERPName = 'NETSIS'",
                "@n", name, "@a", env.DataFolder);
            // The new id is read back by company name.
            int id = Convert.ToInt32(env.Execute("Pelroto", "SELECT Id FROM COMPANIES WHERE CompanyName = @n", "@n", name));
            // The connection for Period points at the local SQL Server on env.SqlPort and at the
            // ERP test database. LogTime keeps the time to whole seconds.
            env.Execute("Pelroto", @"INSERT INTO COMPANY_CONNECTIONS (CompanyId, Period, ServerName, DatabaseName, Username, Password, ServerNamePDKS, DatabaseNamePDKS, UsernamePDKS, PasswordPDKS, LogDate, LogTime)
                VALUES (@c, @p, @s, @d, 'sa', 'erp', @s, 'PDKS', 'sa', 'pdks', GETDATE(), CONVERT(TIME(0), GETDATE()))",
                "@c", id, "@p", Period, "@s", "127.0.0.1," + env.SqlPort, "@d", TestEnvironment.ErpDatabase);
            return id;
        }

        public static int User(TestEnvironment env, int companyId, string username, string password, string authority = "User")
        {
            // Inserts without checking for an existing user, with the username also used as the
            // name.
            env.Execute("Pelroto", @"INSERT INTO USERS (CompanyId, Status, Authority, COM, Username, Password, Name, Surname, PhoneNumber, EMail, ERPUsername, ERPPassword, SectionId, IsSectionManager, Picture, LookAndFeelStyleMain, LookAndFeelStyleSub)
                VALUES (@c, 1, @a, 0, @u, @p, @u, 'Test', '', '', 'erpuser', 'erppass', 0, 0, NULL, NULL, NULL)",
                "@c", companyId, "@a", authority, "@u", username, "@p", password);
            // The id is read back by username.
            return Convert.ToInt32(env.Execute("Pelroto", "SELECT Id FROM USERS WHERE Username = @u", "@u", username));
        }
    }
}
