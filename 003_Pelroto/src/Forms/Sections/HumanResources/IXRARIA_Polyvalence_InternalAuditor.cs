/*
 * Shows and edits a table of employees against internal-audit competences, with one checkbox
 * column per competence. LoadRecord builds that table from the ERP database with a dynamic PIVOT
 * and binds it to the grid. Every competence column is named "code|description", and save, export
 * and captions all split on that pipe. Grid handlers fill new rows, look up employee names and
 * push edits straight into dtDetail. Save unpivots dtDetail into one row per employee and
 * competence before handing it to DBTasks, and the Excel button fills a template worksheet from
 * the same columns.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Models;
using OfficeOpenXml;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.HumanResources
{
    public partial class DIZAYN_Polyvalence_InternalAuditor : CustomXtraForm
    {
        /// <summary>
        /// F1 with no modifier keys opens the Help dialog for this form's Name as a modal window;
        /// the key is still passed on to the base handler afterwards.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
            {
                Help frmHelp = new Help(this.Name);
                frmHelp.ShowDialog();
            }
            return base.ProcessDialogKey(keyData);
        }
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Pivoted table bound to the grid; Clear and LoadRecord replace it, and Save and the Excel
        /// export read its columns and rows.
        /// </summary>
        DataTable dtDetail = new DataTable();

        /// <summary>
        /// Lookup editor for the employee code column; its list is fetched once in the constructor,
        /// so reloading the grid does not refresh it.
        /// </summary>
        RepositoryItemGridLookUpEdit riGlueEmployeeCode = new RepositoryItemGridLookUpEdit();
        public DIZAYN_Polyvalence_InternalAuditor()
        {
            InitializeComponent();

            riGlueEmployeeCode.DataSource = null;
            riGlueEmployeeCode.DataSource = dbt.List_GetEmployeeList();
            uf.PrepareRepositoryItemGridLookUpEdit(riGlueEmployeeCode, "Personel Kodu", "Personel Kodu");



        }

        /// <summary>
        /// Removes the grid's columns as well as its data, because the competence columns come from
        /// the query and must be rebuilt on each load.
        /// </summary>
        void Clear()
        {
            dtDetail = new DataTable();
            gcIXRARIA_Polyvalence_InternalAuditor.DataSource = null;
            gvIXRARIA_Polyvalence_InternalAuditor.Columns.Clear();
        }
        void LoadRecord()
        {
            Clear();
            // The first two SETs build bracketed lists of "code|description" names for every
            // competence in group 'İÇ TETKİK', ordered by code; the second wraps each name in
            // convert(bit,...). The inner query reads detail rows that have a RowNumber, and the
            // PIVOT turns them into one column per competence. A competence with no detail row for
            // an employee comes out NULL. Value is pivoted as int because SQL Server's MAX does
            // not accept bit, and @colsbool converts it back so those columns arrive as bool.
            dtDetail = dbt.Run_RunSQLQueryERP("DECLARE @cols AS NVARCHAR(MAX)," +
                "@colsbool AS NVARCHAR(MAX)," +
                " @query AS NVARCHAR(MAX); " +
                " SET @cols = STUFF( ( SELECT ','+QUOTENAME(LTRIM(RTRIM(P02E.EVRAKNO))+'|'+LTRIM(RTRIM(P02E.ACIKLAMA))) AS 'KOD' " +
                " FROM PERSM02E P02E WHERE P02E.GROUP_CODE_01 = 'İÇ TETKİK' ORDER BY P02E.EVRAKNO FOR XML PATH(''), TYPE ).value('.', 'NVARCHAR(MAX)'), 1, 1, ''); " +

                " SET @colsbool = STUFF( ( SELECT ',convert(bit,'+QUOTENAME(LTRIM(RTRIM(P02E.EVRAKNO))+'|'+LTRIM(RTRIM(P02E.ACIKLAMA))) " +
                " + ') as ' + QUOTENAME(LTRIM(RTRIM(P02E.EVRAKNO))+'|'+LTRIM(RTRIM(P02E.ACIKLAMA))) AS 'KOD' " +
                " FROM PERSM02E P02E WHERE P02E.GROUP_CODE_01 = 'İÇ TETKİK' ORDER BY P02E.EVRAKNO FOR XML PATH(''), TYPE ).value('.', 'NVARCHAR(MAX)'), 1, 1, ''); " +

                " SET @query = ' SELECT [Satır No],[Personel Kodu],[Personel Adı],'+@colsbool+' " +
                " FROM ( SELECT HPID.RowNumber AS [Satır No], LTRIM(RTRIM(HPID.EmployeeCode)) as [Personel Kodu], LTRIM(RTRIM(P0.AD_SOYAD)) AS [Personel Adı], LTRIM(RTRIM(P02E.EVRAKNO))+''|''+LTRIM(RTRIM(P02E.ACIKLAMA)) AS [Yetkinlik], CONVERT(INT, HPID.Value) AS [Value]" +
                " FROM Pelroto.dbo.HUMANRESOURCES_POLYVALENCE_INTERNALAUDITOR_DETAIL HPID " +
                " LEFT JOIN PERSM02E P02E on HPID.CompetenceCode = LTRIM(RTRIM(P02E.EVRAKNO)) " +
                " LEFT JOIN PERSM0 P0 ON P0.KOD = HPID.EmployeeCode" +
                " where P02E.GROUP_CODE_01 = ''İÇ TETKİK'' and HPID.RowNumber is not null ) T " +
                " PIVOT(MAX(T.Value) FOR [Yetkinlik] IN('+@cols+')) AS T order by T.[Satır No]'; EXEC (@query); ", true);


            // The DataColumn caption keeps only the code part, for example "A1" from "A1|Desc";
            // Save writes this caption as the competence code.
            foreach (DataColumn item in dtDetail.Columns)
            {
                item.Caption = item.ColumnName;
                if (item.ColumnName.Contains("|"))
                {
                    string[] txt = item.ColumnName.Split('|');
                    item.Caption = txt[0];
                }
            }

            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

            // Clears ReadOnly on every column so grid edits and new rows can write into the table.
            foreach (DataColumn item in dtDetail.Columns)
                item.ReadOnly = false;

            gcIXRARIA_Polyvalence_InternalAuditor.DataSource = dtDetail;
            // The options below are set after PrepareGrid, so they are the values left in force.
            uf.PrepareGrid(Login.CurrentUser, gcIXRARIA_Polyvalence_InternalAuditor);
            gvIXRARIA_Polyvalence_InternalAuditor.OptionsView.ShowFooter = true;
            gvIXRARIA_Polyvalence_InternalAuditor.OptionsBehavior.Editable = true;
            gvIXRARIA_Polyvalence_InternalAuditor.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gvIXRARIA_Polyvalence_InternalAuditor.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;

            // Detaching before attaching keeps each handler attached once even when LoadRecord
            // runs again.
            gvIXRARIA_Polyvalence_InternalAuditor.KeyDown -= gv_KeyDown;
            gvIXRARIA_Polyvalence_InternalAuditor.InitNewRow -= gv_InitNewRow;
            gvIXRARIA_Polyvalence_InternalAuditor.ValidatingEditor -= gv_ValidatingEditor;
            gvIXRARIA_Polyvalence_InternalAuditor.KeyDown += gv_KeyDown;
            gvIXRARIA_Polyvalence_InternalAuditor.InitNewRow += gv_InitNewRow;
            gvIXRARIA_Polyvalence_InternalAuditor.ValidatingEditor += gv_ValidatingEditor;


            // Skipped when the query produced no columns.
            if (gvIXRARIA_Polyvalence_InternalAuditor.Columns.Count > 0)
            {
                gvIXRARIA_Polyvalence_InternalAuditor.Columns["Personel Kodu"].ColumnEdit = riGlueEmployeeCode;
            }

            // The grid shows the description part as the header, so "A1|Desc" displays as "Desc",
            // and keeps the code in AccessibleDescription. Satır No and Personel Adı are locked
            // because the handlers below fill them.
            foreach (GridColumn col in gvIXRARIA_Polyvalence_InternalAuditor.Columns)
            {
                col.Caption = col.FieldName;
                if (col.FieldName.Contains("|"))
                {
                    string[] txt = col.FieldName.Split('|');
                    col.Caption = txt[1];
                    col.AccessibleDescription = txt[0];
                }

                if (new string[] { "Satır No", "Personel Adı" }.Contains(col.FieldName))
                    col.OptionsColumn.AllowEdit = false;
            }
            gvIXRARIA_Polyvalence_InternalAuditor.BestFitColumns();
            SplashScreenManager.CloseOverlayForm(handle);
        }

        /// <summary>
        /// Writes the edited value into the focused cell and commits the row at once, so dtDetail
        /// holds the change without the user leaving the row. Any exception is swallowed.
        /// </summary>
        private void gv_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                GridView gv = sender as GridView;
                gv.SetRowCellValue(gv.FocusedRowHandle, gv.FocusedColumn.FieldName, e.Value);
                gv.UpdateCurrentRow();
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// New rows get false in every bool (competence) cell that is still DBNull, and the grid's
        /// current RowCount as their Satır No.
        /// </summary>
        private void gv_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView gv = sender as GridView;
            foreach (GridColumn col in gv.Columns)
            {
                if (col.ColumnType == typeof(bool))
                    if (gv.GetRowCellValue(e.RowHandle, col) == DBNull.Value)
                        gv.SetRowCellValue(e.RowHandle, col, false);
            }
            gv.SetRowCellValue(e.RowHandle, gv.Columns["Satır No"], gv.RowCount);
        }
        /// <summary>
        /// Ctrl+Delete removes the focused row after a Yes/No confirmation. Rows that came from the
        /// database stay in dtDetail marked Deleted, which Save skips.
        /// </summary>
        private void gv_KeyDown(object sender, KeyEventArgs e)
        {
            GridView gv = sender as GridView;
            if (e.KeyCode == Keys.Delete && e.Modifiers == Keys.Control)
            {
                if (XtraMessageBox.Show("Satırı Silmek İstediğinize Emin misiniz?", "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
                gv.DeleteRow(gv.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Shows a message only on success; Save shows its own error messages.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool x = Save();
            if (x)
            {
                XtraMessageBox.Show("Kayıt İşlemi Gerçekleşti.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Unpivots every non-deleted row of dtDetail into one row per competence column. For
        /// example, 2 employees and 3 competence columns give 6 rows of Satır No, Personel Kodu,
        /// the column's code caption and its bool value. A NULL cell is carried over as DBNull.
        /// </summary>
        bool Save()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Satır No", typeof(int));
            dt.Columns.Add("Personel Kodu");
            dt.Columns.Add("Yetkinlik Kodu");
            dt.Columns.Add("Değer", typeof(bool));
            foreach (DataRow item in dtDetail.Rows)
            {
                if (item.RowState != DataRowState.Deleted)
                {
                    foreach (DataColumn c in dtDetail.Columns)
                    {
                        if (c.ColumnName.Contains("|"))
                        {
                            DataRow newRow = dt.NewRow();
                            newRow["Satır No"] = item["Satır No"];
                            newRow["Personel Kodu"] = item["Personel Kodu"];
                            newRow["Yetkinlik Kodu"] = c.Caption;
                            newRow["Değer"] = item[c.ColumnName];
                            dt.Rows.Add(newRow);
                        }
                    }
                }
            }


            // Each branch below closes the overlay before showing a message or returning.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            try
            {
                // Success is judged only by ResultBit; a thrown exception is reported with its
                // message and also returns false.
                ResultModel rm = dbt.HumanResources_IXRARIA_Polyvalence_InternalAuditor_Save(dt);

                if (rm.ResultBit)
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                    return true;
                }
                else
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show("Kayıt İşlemi Gerçekleşmedi.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Reacts to changes on data rows and on the new-item row. When the employee code changes,
        /// the name is cleared first and then looked up in PERSM0 by the trimmed code, with single
        /// quotes doubled. A null or DBNull code is looked up as an empty string, and the name
        /// stays empty when no employee matches.
        /// </summary>
        private void gvIXRARIA_Polyvalence_InternalAuditor_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            GridView gv = sender as GridView;
            if (e.RowHandle > -1 || e.RowHandle == GridControl.NewItemRowHandle)
            {
                if (e.Column.FieldName == "Personel Kodu")
                {
                    gv.SetRowCellValue(e.RowHandle, "Personel Adı", DBNull.Value);

                    string empCode = gv.GetRowCellValue(e.RowHandle, "Personel Kodu") != DBNull.Value ? gv.GetRowCellValue(e.RowHandle, "Personel Kodu") != null ? gv.GetRowCellValue(e.RowHandle, "Personel Kodu").ToString().Trim() : "" : "";
                    DataTable dtEmployee = dbt.Run_RunSQLQueryERP("select * from PERSM0 WHERE KOD = '" + empCode.Replace("'", "''") + "'", true);
                    if (dtEmployee.Rows.Count > 0)
                    {
                        gv.SetRowCellValue(e.RowHandle, "Personel Adı", dtEmployee.Rows[0]["AD_SOYAD"].ToString().Trim());
                    }
                }
            }
        }

        private void gvIXRARIA_Polyvalence_InternalAuditor_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gv = sender as GridView;
            if (e.RowHandle > -1)
            {

            }
        }

        /// <summary>
        /// Does nothing when the grid has no rows, and reports an error when the template file is
        /// missing.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (gvIXRARIA_Polyvalence_InternalAuditor.RowCount == 0)
                return;
            string templatePath = @"\\203.0.113.254\shared\Images\FRM.068 İç Tetkikçi Nitelik Tablosu_R05.xlsx";

            if (!System.IO.File.Exists(templatePath))
            {
                XtraMessageBox.Show(templatePath + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

                using (ExcelPackage excelPackage = new ExcelPackage(new System.IO.FileInfo(templatePath)))
                {
                    // Exports the grid's rows, not dtDetail's, sorted by Satır No.
                    DataTable dtAllTable = uf.GetDataTable(gvIXRARIA_Polyvalence_InternalAuditor).AsEnumerable().OrderBy(x => x.Field<int>("Satır No")).CopyToDataTable();

                    ExcelWorksheet ws = excelPackage.Workbook.Worksheets["REV05"];

                    // Competence headers go in row 4 from column 3 onward, in dtDetail's column
                    // order, using the description part of each name.
                    int x = 0;
                    foreach (DataColumn item in dtDetail.Columns)
                    {
                        if (item.ColumnName.Contains("|"))
                        {
                            string[] txt = item.ColumnName.Split('|');
                            ws.Cells[4, 3 + x].Value = txt[1];
                            x++;
                        }
                    }


                    // Data starts at row 6: column 1 holds Satır No, column 2 the employee name,
                    // and each competence that is true gets an "X". For example, the third
                    // competence column goes to sheet column 5.
                    int rowStart = 0;
                    foreach (DataRow item in dtAllTable.Rows)
                    {
                        x = 0;
                        if(item["Satır No"] != DBNull.Value)
                            ws.Cells[rowStart + 6, 1].Value = Convert.ToInt32(item["Satır No"]);

                        if (item["Personel Adı"] != DBNull.Value)
                            ws.Cells[rowStart + 6, 2].Value = item["Personel Adı"].ToString().Trim();

                        foreach (DataColumn c in dtDetail.Columns)
                        {
                            if (c.ColumnName.Contains("|"))
                            {
                                if (item[c.ColumnName] != DBNull.Value && Convert.ToBoolean(item[c.ColumnName]))
                                    ws.Cells[rowStart + 6, x + 3].Value = "X";
                                x++;
                            }
                        }
                        rowStart += 1;
                    }

                    // The filled workbook is saved under a new GUID name in the temp folder and
                    // opened with the default program for .xlsx. The template itself is only read.
                    string tmpPath = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
                    excelPackage.SaveAs(new System.IO.FileInfo(tmpPath));
                    System.Diagnostics.Process.Start(tmpPath);
                }
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Builds and binds the grid when the form loads.
        /// </summary>
        private void IXRARIA_Polyvalence_InternalAuditor_Load(object sender, EventArgs e)
        {
            LoadRecord();
        }
    }
}
