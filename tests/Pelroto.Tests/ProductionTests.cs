using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelroto.Forms.Sections.Production;
using Xunit;

namespace Pelroto.Tests
{
    [Collection("Pelroto")]
    public class ProductionTests
    {
        private readonly TestEnvironment env;
        public ProductionTests(TestEnvironment env) { this.env = env; }

        private void Erp(string sql, params object[] nameValues) => env.Execute(TestEnvironment.ErpDatabase, sql, nameValues);

        /// <summary>
        /// Three presses of department p-D: p-C1 runs a work notification with an open stoppage,
        /// p-C2 runs one with 90 good and 10 scrapped parts, p-C3 is idle.
        /// </summary>
        private void SeedClients(string p)
        {
            Erp("INSERT INTO GECOUST (EVRAKNO, KOD, AD, AP10) VALUES ('I00GK6', @d, 'Presler', 1)", "@d", p + "-D");
            Erp("INSERT INTO IMLT00 (KOD, AD, AP10, GK_6) VALUES (@c1, 'Pres 1', 1, @d), (@c2, 'Pres 2', 1, @d), (@c3, 'Pres 3', 1, @d)",
                "@c1", p + "-C1", "@c2", p + "-C2", "@c3", p + "-C3", "@d", p + "-D");
            Erp("INSERT INTO STOK00 (KOD, AD, AP10) VALUES (@s, 'Conta', 1)", "@s", p + "-S");
            Erp(@"INSERT INTO SFDC32E (EVRAKNO, MPSNO, STOK_CODE, X_T_ISMERKEZI, OPERASYON, RECTARIH1, RECTIME1, SF_MIKTAR, SURE) VALUES
                  (@e1, @w, @s, @c1, 'OP10', '2026/12/15', '08:00:00', 40, 120), (@e2, @w, @s, @c2, 'OP10', '2026/12/15', '08:30:00', 90, 60)",
                "@e1", p + "-E1", "@e2", p + "-E2", "@w", p + "-W", "@s", p + "-S", "@c1", p + "-C1", "@c2", p + "-C2");
            Erp("INSERT INTO SFDC32D (EVRAKNO, SRNUM, DURMA_SEBEBI, BASLANGIC_TARIH, BASLANGIC_SAAT, BITIS_TARIH, SURE) VALUES (@e1, 1, 'ARIZA', '2026/12/15', '09:15:00', '', 15)", "@e1", p + "-E1");
            Erp("INSERT INTO SFDC32O (EVRAKNO, SRNUM, OPERATOR) VALUES (@e1, 1, 'OP-1'), (@e2, 1, 'OP-2')", "@e1", p + "-E1", "@e2", p + "-E2");
            Erp("INSERT INTO SFDC20S (EVRAKNO, SUBSRNUM, KOD, SEBEP, SF_MIKTAR) VALUES (@e2, 1, @s, 'CAPAK', 10)", "@e2", p + "-E2", "@s", p + "-S");
        }

        private static void Filter(DIZAYN_LiveClientStatus form, string p)
        {
            Ui.Field<GridLookUpEdit>(form, "glueClient1").EditValue = p + "-C1";
            Ui.Field<GridLookUpEdit>(form, "glueClient2").EditValue = p + "-C3";
            Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
        }

        private static string[] Boxes(DIZAYN_LiveClientStatus form) =>
            ((IEnumerable)Ui.Field<object>(form, "Clients")).Cast<object>()
                .Select(c => string.Join("|", new[] { "ClientCode", "Status", "StoppageName", "TotalQty", "Performance", "WorkDuration" }
                    .Select(n => c.GetType().GetProperty(n).GetValue(c)))).ToArray();

        /// <summary>
        /// The live board, opened from the nav bar, shows one box per press of the range: the one
        /// with an open stoppage as 'Duruşta' with its reason, the running one with its good and
        /// scrapped total and performance, the idle one as 'İş Yok'; with every status unchecked
        /// no box is filled.
        /// </summary>
        [Fact]
        public void LiveBoardShowsEachPressWithItsStatusAndFigures()
        {
            string p = "LB";
            SeedClients(p);
            string[] all = null, none = null;
            NavBar.InForm<DIZAYN_LiveClientStatus>(env, "Production", "DIZAYN_LiveClientStatus", "lcs_user", (main, form) =>
            {
                Filter(form, p);
                all = Boxes(form);
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in Ui.Field<CheckedListBoxControl>(form, "clbStatus").Items)
                    item.CheckState = CheckState.Unchecked;
                Filter(form, p);
                none = Boxes(form);
                Ui.Field<Timer>(form, "tmrRefresh").Stop();
                Ui.Field<Timer>(form, "tmrRemainingSecond").Stop();
                form.Close();
            });
            Assert.Equal(new[]
            {
                p + "-C1|Duruşta|ARIZA|40|100|105",
                p + "-C2|Üretim Devam Ediyor||100|90|60",
                p + "-C3|İş Yok||0|0|0",
            }, all);
            Assert.Empty(none);
        }
    }
}
