/*
 * Runs DBTasks against the test SQL Server. It checks a log write read back with its column types,
 * the work-order list query on ERP tables, a document save that must commit or roll back as one,
 * and an SQL error that reaches the caller's messages. xUnit builds one instance per test, so the
 * constructor sets the static DBTasks.ERPConnectionInformations again before each test. It uses
 * the DIZAYN company's connection for the current period.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Pelroto.Classes;
using Pelroto.Models;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>The program's own DBTasks against the SQL Server stand-in and the db/ scripts.</summary>
    [Collection("Pelroto")]
    public class SqlTests
    {
        private readonly TestEnvironment env;
        private readonly DBTasks dbt = new DBTasks();
        public SqlTests(TestEnvironment env)
        {
            this.env = env;
            // The field is static, so it is set here before any DBTasks call in the test.
            // Seed.Company reuses the DIZAYN company if it is already there.
            DBTasks.ERPConnectionInformations = dbt.GetCompanyConnectionInformation(Seed.Company(env, "DIZAYN"), Seed.Period);
        }

        [Fact]
        public void RunSQLQueryPelrotoReturnsTheRowsTypedAsTheCallersReadThem()
        {
            int user = Seed.User(env, Seed.Company(env, "DIZAYN"), "sqllog", "x");
            // Writes one log row for the new user: a "Form Açılışı" process on DIZAYN_Planning.
            Assert.True(dbt.LogAdd(user, "Form Açılışı", "DIZAYN_Planning").ResultBit);

            // The user id is joined into the SQL text as a number.
            DataTable dt = dbt.Run_RunSQLQueryPelroto("select Process, Report, LogDate, LogTime from LOGS where UserId = " + user);

            // Assert.Single requires exactly one log row for that user.
            DataRow row = Assert.Single(dt.Rows.Cast<DataRow>());
            Assert.Equal("Form Açılışı", row.Field<string>("Process"));
            // LogDate comes back as a DateTime equal to today.
            Assert.Equal(DateTime.Today, row.Field<DateTime>("LogDate"));
            // LogTime comes back as TimeSpan, the .NET type that SQL Server's time maps to.
            Assert.IsType<TimeSpan>(row["LogTime"]);
        }

        [Fact]
        public void RunSQLQueryERPRunsTheProgramsWorkOrderListOnTheErpTables()
        {
            // Empties MMPS10E and writes two work orders. One is open, with a creation and a start
            // date and time. The other is closed ('K'), with empty date and time texts and a zero
            // balance. Both numbers carry leading spaces that the query trims.
            env.Execute(TestEnvironment.ErpDatabase, @"DELETE FROM MMPS10E; DELETE FROM STOK00 WHERE KOD IN ('MAM-001', 'MAM-002');
                INSERT INTO STOK00 (KOD, AD) VALUES ('MAM-001', 'Çelik Şase'), ('MAM-002', 'Braket');
                INSERT INTO MMPS10E (EVRAKNO, ACIK_KAPALI, CREA_TARIH, CREA_SAAT, MAMULSTOKKODU, REFTARIH1, REFTEXT02, SF_TOPLAMMIKTAR, SF_URETILEN, SF_BAKIYEMIKTAR, SF_SF_UNIT)
                VALUES ('  0000000041', 'A', '2026/03/05', '08:30', 'MAM-001', '2026/03/06', '07:15', 120.4, 0, 120.4, 'AD'),
                       ('  0000000042', 'K', '2026/03/07', '', 'MAM-002', '', '', 50, 50, 0, 'AD')");
            // The work-order list of DIZAYN_PlanningSaveWorkorder, as the program sends it.
            DataTable dt = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(M10E.EVRAKNO)) AS 'İş Emri No', CASE WHEN M10E.CREA_TARIH <> '' AND M10E.CREA_SAAT <> '' THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.CREA_TARIH)))+' '+LTRIM(RTRIM(M10E.CREA_SAAT))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Yaratılma Tarihi', CONVERT(BIT, CASE WHEN M10E.ACIK_KAPALI = 'K' THEN 0 ELSE 1 END) AS 'Açık / Kapalı', LTRIM(RTRIM(M10E.MAMULSTOKKODU)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', CASE WHEN ROUND(M10E.SF_BAKIYEMIKTAR, 0) = 0 THEN NULL ELSE ROUND(M10E.SF_BAKIYEMIKTAR, 0) END AS 'Bakiye Miktar', CASE WHEN ROUND(M10E.SF_URETILEN, 0) = 0 THEN NULL ELSE ROUND(M10E.SF_URETILEN, 0) END AS 'Üretilen Miktar', CASE WHEN ROUND(M10E.SF_TOPLAMMIKTAR, 0) = 0 THEN NULL ELSE ROUND(M10E.SF_TOPLAMMIKTAR, 0) END AS 'Toplam İş Emri Miktarı', LTRIM(RTRIM(M10E.SF_SF_UNIT)) AS 'Birim', CASE WHEN ISDATE(LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH1)))+' '+LTRIM(RTRIM(M10E.REFTEXT02))+':00') = 1 THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH1)))+' '+LTRIM(RTRIM(M10E.REFTEXT02))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Başlangıç Tarihi', CASE WHEN ISDATE(LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH2)))+' '+LTRIM(RTRIM(M10E.REFTEXT03))+':00') = 1 THEN CONVERT(DATETIME, LTRIM(RTRIM(CONVERT(DATE, M10E.REFTARIH2)))+' '+LTRIM(RTRIM(M10E.REFTEXT03))+':00') ELSE CONVERT(DATETIME, NULL) END AS 'Bitiş Tarihi' FROM MMPS10E M10E LEFT JOIN STOK00 S0 ON S0.KOD = M10E.MAMULSTOKKODU ORDER BY M10E.EVRAKNO DESC;");

            // The trimmed numbers come in descending order.
            Assert.Equal(new[] { "0000000042", "0000000041" }, dt.Rows.Cast<DataRow>().Select(r => r.Field<string>("İş Emri No")));
            // So the open order is the second row.
            DataRow open = dt.Rows[1], closed = dt.Rows[0];
            Assert.Equal(new DateTime(2026, 3, 5, 8, 30, 0), open.Field<DateTime>("Yaratılma Tarihi"));
            Assert.Equal(new DateTime(2026, 3, 6, 7, 15, 0), open.Field<DateTime>("Başlangıç Tarihi"));
            Assert.True(open.Field<bool>("Açık / Kapalı"));
            Assert.False(closed.Field<bool>("Açık / Kapalı"));
            // 120.4 rounds to 120 and is read as a double.
            Assert.Equal(120.0, open.Field<double>("Bakiye Miktar"));
            Assert.Equal("Çelik Şase", open.Field<string>("Stok Adı"));
            // The closed order's empty creation time, zero balance and empty start date all come
            // back NULL.
            Assert.True(closed.IsNull("Yaratılma Tarihi") && closed.IsNull("Bakiye Miktar") && closed.IsNull("Başlangıç Tarihi"));
        }

        [Fact]
        public void DocumentSaveCommitsItsProceduresTogetherAndRollsBackOnAFault()
        {
            // One approval row and an empty linked list. The test relies on the save to fill
            // Main.Id.
            var document = new DOCUMENT_Document
            {
                Main = new DOCUMENT_Main { DocumentNo = "PR-001", DocumentName = "Kalite El Kitabı", Notes = "ilk", Date = DateTime.Today, ActivePassive = true, RevisionNo = 0 },
                BottomDocuments = new BindingList<DOCUMENT_LinkedDocument>(),
                Approves = new BindingList<DOCUMENT_Approve> { new DOCUMENT_Approve { RowNumber = 1, SectionId = 1, SectionName = "Kalite", ManagerUserId = 1, ManagerUsername = "admin", Approve = true } }
            };
            Assert.True(dbt.Document_SaveDocument(document).ResultBit);
            // .Value throws if the save left Id null.
            int id = document.Main.Id.Value;

            // Read back from the database, approvals included.
            DOCUMENT_Document saved = dbt.Document_GetDocument(id);
            Assert.Equal("Kalite El Kitabı", saved.Main.DocumentName);
            Assert.Equal("Kalite", Assert.Single(saved.Approves).SectionName);

            // A null list fails after the main procedure ran: nothing of this save may stay.
            document.Main.Notes = "ikinci";
            document.BottomDocuments = null;
            // The failure comes back in ResultBit rather than as an exception.
            Assert.False(dbt.Document_SaveDocument(document).ResultBit);
            // The first save's "ilk" is still there, not "ikinci".
            Assert.Equal("ilk", dbt.Document_GetDocument(id).Main.Notes);
        }

        [Fact]
        public void AnSqlErrorReachesTheCallerWithItsMessage()
        {
            Ui.Reset();
            Ui.Run(() => dbt.Run_RunSQLQueryPelroto("select * from NO_SUCH_TABLE"));
            // The shown message must include the missing table's name from the SQL error.
            Assert.Contains(Ui.Messages, m => m.Contains("NO_SUCH_TABLE"));
        }
    }
}
