/*
 * Loads the mould acceptance question list into an editable grid, lets the user add, edit and
 * delete questions, and saves the whole table back in one call. The form's Load handler calls
 * LoadQuestions, which binds dtQuestions to the grid and attaches the view handlers. Those
 * handlers write each edit into dtQuestions as it happens, number new rows and mark rows deleted.
 * Save then passes that same shared table, with its row states, to the database layer.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using Pelroto.Models;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Pelroto.Forms.Sections.MouldMaintenance.FormsDIZAYN_MouldAcceptance
{
    public partial class DIZAYN_MouldAcceptance_Questions : Classes.CustomXtraForm
    {
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Shared by the grid binding, the new-row numbering and Save, so it must stay the object
        /// bound to the grid.
        /// </summary>
        DataTable dtQuestions = new DataTable();
        DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit rime = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
        public DIZAYN_MouldAcceptance_Questions()
        {
            InitializeComponent();
        }
        private void Clear()
        {
            // Replacing the table leaves it empty, so the query below runs on every call to
            // LoadQuestions.
            dtQuestions = new DataTable();
            gcDIZAYN_MouldAcceptance_Questions.DataSource = null;
            gvDIZAYN_MouldAcceptance_Questions.Columns.Clear();
        }
        private void LoadQuestions()
        {
            Clear();
            if (dtQuestions.Rows.Count == 0) dtQuestions = dbt.Run_RunSQLQueryPelroto("SELECT RowNumber AS 'Satır No', Question AS 'Soru' FROM MOULDMAINTENANCE_MOULD_ACCEPTANCE_QUESTIONS ORDER BY RowNumber; ", true);
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, new DevExpress.XtraSplashScreen.OverlayWindowOptions { BackColor = Color.Black });
            // Makes each column writable so values typed in the grid can be stored in the table.
            foreach (DataColumn col in dtQuestions.Columns) col.ReadOnly = false;
            gcDIZAYN_MouldAcceptance_Questions.DataSource = dtQuestions;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_MouldAcceptance_Questions);
            gvDIZAYN_MouldAcceptance_Questions.OptionsView.ShowFooter = true;
            gvDIZAYN_MouldAcceptance_Questions.OptionsBehavior.Editable = true;
            gvDIZAYN_MouldAcceptance_Questions.OptionsView.ShowAutoFilterRow = false;
            gvDIZAYN_MouldAcceptance_Questions.RowHeight = 30;
            gvDIZAYN_MouldAcceptance_Questions.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gvDIZAYN_MouldAcceptance_Questions.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            // Detaching before attaching keeps a single copy of each handler if LoadQuestions runs
            // more than once.
            gvDIZAYN_MouldAcceptance_Questions.KeyDown -= gv_KeyDown;
            gvDIZAYN_MouldAcceptance_Questions.InitNewRow -= gv_InitNewRow;
            gvDIZAYN_MouldAcceptance_Questions.ValidatingEditor -= gv_ValidatingEditor;
            gvDIZAYN_MouldAcceptance_Questions.KeyDown += gv_KeyDown;
            gvDIZAYN_MouldAcceptance_Questions.InitNewRow += gv_InitNewRow;
            gvDIZAYN_MouldAcceptance_Questions.ValidatingEditor += gv_ValidatingEditor;
            // The columns are looked up by name only when the query produced columns at all.
            if (gvDIZAYN_MouldAcceptance_Questions.Columns.Count > 0)
            {
                gvDIZAYN_MouldAcceptance_Questions.Columns["Soru"].ColumnEdit = rime;
            }
            foreach (GridColumn gc in gvDIZAYN_MouldAcceptance_Questions.Columns)
            {
                // Only the question text can be edited; the row number is set by code.
                if (!new string[] { "Soru"}.Contains(gc.FieldName)) gc.OptionsColumn.AllowEdit = false;
                if (gc.ColumnType == typeof(bool))
                {
                    // Boolean columns, if any, get a Custom footer summary formatted as a whole
                    // number.
                    gvDIZAYN_MouldAcceptance_Questions.Columns[gc.FieldName].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gc.FieldName, "{0:n0}");
                }
            }
            if (gvDIZAYN_MouldAcceptance_Questions.Columns.Count > 0)
            {
                // Kept in the table but hidden, so gv_InitNewRow can still fill it.
                gvDIZAYN_MouldAcceptance_Questions.Columns["Satır No"].Visible = false;
            }
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
        }
        private void gv_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                // Writes the editor value into the cell and commits the row at once, so
                // dtQuestions holds the edit even if Save is clicked while the cell is still being
                // edited. Any exception here is ignored and validation goes on.
                view.SetRowCellValue(view.FocusedRowHandle, view.FocusedColumn.FieldName, e.Value);
                view.UpdateCurrentRow();
            }
            catch (Exception) { }
        }
        private void gv_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            foreach (GridColumn gc in view.Columns)
            {
                // Boolean cells of a new row start as false instead of null.
                if (gc.ColumnType == typeof(bool))
                    if (view.GetRowCellValue(e.RowHandle, gc) == DBNull.Value)
                        view.SetRowCellValue(e.RowHandle, gc, false);
            }
            // New row numbers follow the highest row number still in the table, so rows removed
            // before saving do not cause a number to repeat.
            int maxNo = 0;
            // Deleted rows are skipped because reading their current values throws. For example,
            // with rows numbered 1, 2 and 5, the new row gets 6.
            foreach (DataRow r in dtQuestions.Rows)
                if (r.RowState != DataRowState.Deleted && r["Satır No"] != DBNull.Value) maxNo = Math.Max(maxNo, Convert.ToInt32(r["Satır No"]));
            view.SetRowCellValue(e.RowHandle, view.Columns["Satır No"], maxNo + 1);

        }
        private void gv_KeyDown(object sender, KeyEventArgs e)
        {
            GridView view = sender as GridView;
            // Only Ctrl+Delete removes a row, and only after the user answers Yes.
            if (e.KeyCode == Keys.Delete && e.Modifiers == Keys.Control)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Satırı Silmek İstediğinize Emin misiniz?", "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

                // On the bound table the row is marked deleted, or dropped if it was added since
                // loading, so Save receives the change through its row state.
                view.DeleteRow(view.FocusedRowHandle);
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // On failure Save has already shown its own error, so only success is reported here.
            bool durum = Save();
            if (durum)
                DevExpress.XtraEditors.XtraMessageBox.Show("Kayıt İşlemi Gerçekleşti.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private bool Save()
        {
            // Each path below closes the overlay before it shows a message box or returns.
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, new DevExpress.XtraSplashScreen.OverlayWindowOptions { BackColor = Color.Black });

            try
            {
                // The whole table is sent, with added, modified and deleted rows, not just the
                // changed ones.
                ResultModel result = dbt.MouldMaintenance_DIZAYN_MouldAcceptance_Questions_Save(dtQuestions);
                if (result.ResultBit)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    return true;
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                DevExpress.XtraEditors.XtraMessageBox.Show("Kayıt İşlemi Gerçekleşmedi.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        private void DIZAYN_MouldAcceptance_Questions_Load_1(object sender, EventArgs e)
        {
            LoadQuestions();
            // Turning off the default look lets the user's own skin apply, with "DevExpress Style"
            // used when the user has none set.
            LookAndFeel.UseDefaultLookAndFeel = false;
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub)) LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else LookAndFeel.SetSkinStyle("DevExpress Style");
        }
    }
}
