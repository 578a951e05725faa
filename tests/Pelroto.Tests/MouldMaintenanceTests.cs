/*
 * Checks the mould-acceptance questions screen through the main menu: its menu caption, that saved
 * questions are shown ordered by RowNumber, and that a row added to the form's question table is
 * saved alongside the others.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Pelroto.Tests
{
    [Collection("Pelroto")]
    public class MouldMaintenanceTests
    {
        private readonly TestEnvironment env;
        public MouldMaintenanceTests(TestEnvironment env) { this.env = env; }

        /// <summary>
        /// The mould-acceptance questions screen shows the saved questions in order; a question
        /// added in the grid is saved with the others.
        /// </summary>
        [Fact]
        public void MouldAcceptanceQuestionsAreEditedAndSaved()
        {
            // The table is emptied first so the count asserted at the end is exact.
            env.Execute("Pelroto", "DELETE FROM MOULDMAINTENANCE_MOULD_ACCEPTANCE_QUESTIONS");
            // Inserted with RowNumber 2 first, so matching the expected list proves the screen
            // orders by RowNumber and not by insertion.
            env.Execute("Pelroto", "INSERT INTO MOULDMAINTENANCE_MOULD_ACCEPTANCE_QUESTIONS (RowNumber, Question) VALUES (2, 'Soğutma kanalları açık mı?'), (1, 'Kalıp yüzeyi temiz mi?')");
            object[] shown = null;
            string caption = null;
            NavBar.InForm<Forms.Sections.MouldMaintenance.FormsDIZAYN_MouldAcceptance.DIZAYN_MouldAcceptance_Questions>(env, "MouldMaintenance",
                "FormsDIZAYN_MouldAcceptance.DIZAYN_MouldAcceptance_Questions", "mm_user", (main, form) =>
            {
                caption = Ui.Field<DevExpress.XtraNavBar.NavBarControl>(main, "nbcMain").Groups.SelectMany(g => g.ItemLinks)
                    .Single(l => l.ItemName == "nbiFormsDIZAYN_MouldAcceptance.DIZAYN_MouldAcceptance_Questions").Caption;
                GridView view = Ui.Field<GridView>(form, "gvDIZAYN_MouldAcceptance_Questions");
                shown = NavBar.Column(view, "Soru");
                // The row (RowNumber 3 and its text) goes straight into the form's DataTable, as
                // an edit in the grid would put it.
                Ui.Field<DataTable>(form, "dtQuestions").Rows.Add(3, "İtici pimler çalışıyor mu?");
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
            });
            Assert.Equal("Kalıp Kabul Soruları", caption);
            Assert.Equal(new object[] { "Kalıp yüzeyi temiz mi?", "Soğutma kanalları açık mı?" }, shown);
            Assert.Contains(Ui.Messages, m => m.Contains("Kayıt İşlemi Gerçekleşti."));
            Assert.Equal("İtici pimler çalışıyor mu?", env.Execute("Pelroto", "SELECT Question FROM MOULDMAINTENANCE_MOULD_ACCEPTANCE_QUESTIONS WHERE RowNumber = 3"));
            // A count of three shows the two existing questions were kept and not written twice.
            Assert.Equal(3, Convert.ToInt32(env.Execute("Pelroto", "SELECT COUNT(*) FROM MOULDMAINTENANCE_MOULD_ACCEPTANCE_QUESTIONS")));
        }
    }
}
