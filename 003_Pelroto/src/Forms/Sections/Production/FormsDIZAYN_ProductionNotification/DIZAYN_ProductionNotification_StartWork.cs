/*
 * Runs a dialog where an operator picks the employee, work order, stock, machine and operation for
 * a production record, then starts it or closes it. The constructor loads each lookup table once
 * from the ERP database. Clicking a lookup opens a separate selection dialog instead of the
 * dropdown. Each EditValueChanged handler clears or fills the dependent editors in a cascade.
 * Filter loads open records into the grid, and focusing a grid row copies that row back into the
 * editors. btnStart_Click posts the choice as XML to a start service, then hands the resulting
 * record number to the caller through the static StartedWorkNo and IsStarted fields.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;
using System.Xml;

namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionNotification
{
    public partial class DIZAYN_ProductionNotification_StartWork : CustomXtraForm
    {
        /// <summary>
        /// Intercepts F1 before normal dialog key handling, so help opens for this form whichever
        /// control has focus.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only plain F1 counts; any held modifier such as Shift or Ctrl skips the help dialog.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();
            // The base call still runs after help is shown, so F1 is not consumed here.
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Shared ERP query helper used by the constructor, the cascade handlers, Filter and label
        /// validation.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Holds the last list mode passed to Filter ("AllWorks" or "OperatorsWorks"), so
        /// btnCloseWork_Click can reload the same listing. While it is empty, Filter matches
        /// neither branch and does nothing.
        /// </summary>
        string FilterType = "";
        /// <summary>
        /// Open and earlier work records for the year taken from the database name; used as the
        /// source for the two work-number selection dialogs.
        /// </summary>
        DataTable dtWorks = new DataTable();
        /// <summary>
        /// Each lookup table is filled once in the constructor and never reloaded while this form
        /// instance is open.
        /// </summary>
        DataTable dtEmployees = new DataTable();
        DataTable dtStocks = new DataTable();
        DataTable dtClients = new DataTable();
        DataTable dtOperations = new DataTable();
        /// <summary>
        /// Product tree rows with an active flag; the product-tree selection dialog uses them.
        /// </summary>
        DataTable dtProductTrees = new DataTable();
        DataTable dtWorkorders = new DataTable();

        /// <summary>
        /// Result for the caller, static so it outlives this instance. It holds either the focused
        /// row's existing record number or the RecordNo returned by the start service.
        /// </summary>
        public static string StartedWorkNo = "";
        /// <summary>
        /// Becomes true only on the two start paths in btnStart_Click; closing the form by any
        /// other route leaves it false.
        /// </summary>
        public static bool IsStarted = false;

        /// <summary>
        /// The static results are reset before anything else, because values from a previous
        /// instance would otherwise still be visible to the next caller.
        /// </summary>
        public DIZAYN_ProductionNotification_StartWork()
        {
            InitializeComponent();
            IsStarted = false;
            StartedWorkNo = "";

            // All lookup sources load synchronously here, so a slow ERP connection delays the
            // form's construction.
            dtClients = dbt.List_GetClientList();
            dtStocks = dbt.List_GetStockList();
            dtEmployees = dbt.List_GetOperatorList();
            dtOperations = dbt.List_GetOperationList();
            // Turns the '*' active marker into a bit column, so the selection dialog shows a
            // checkbox-style true/false for each product tree.
            dtProductTrees = dbt.Run_RunSQLQueryERP("SELECT CONVERT(BIT, CASE WHEN B01E.AKTIF_PASIF = '*' THEN 1 ELSE 0 END) AS 'Aktif / Pasif', " +
                "LTRIM(RTRIM(B01E.EVRAKNO)) AS 'Ürün Ağacı No', " +
                "LTRIM(RTRIM(B01E.MAMULCODE)) AS 'Stok Kodu', " +
                "LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', " +
                "B01E.MAMULMIKTAR AS 'Göz Sayısı' " +
                "FROM BOMU01E B01E " +
                "LEFT JOIN STOK00 S0 ON S0.KOD = B01E.MAMULCODE " +
                "ORDER BY B01E.EVRAKNO ", true);
            // The year filter takes the last four characters of the current database name as an
            // integer. A database name that does not end in four digits makes CONVERT fail and the
            // query return no usable table.
            dtWorks = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(S32E.EVRAKNO)) AS 'Çalışma Bildirimi No', CONVERT(DATE, S32E.TARIH) AS 'Tarih', " +
                "LTRIM(RTRIM(S32E.MPSNO)) AS 'MPS No', " +
                "LTRIM(RTRIM(S32E.STOK_CODE)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', LTRIM(RTRIM(S32E.X_T_ISMERKEZI)) AS 'Tezgah Kodu', " +
                "LTRIM(RTRIM(I00.AD)) AS 'Tezgah Adı', " +
                "LTRIM(RTRIM(S32E.OPERASYON)) AS 'Operasyon Kodu', LTRIM(RTRIM(I01.AD)) AS 'Operasyon Adı', " +
                "S32E.SF_MIKTAR AS 'Üretilen Miktar', LTRIM(RTRIM(S32E.SF_SF_UNIT)) AS 'Birim' " +
                "FROM SFDC32E S32E " +
                "LEFT JOIN STOK00 S0 ON S0.KOD = S32E.STOK_CODE " +
                "LEFT JOIN IMLT00 I00 ON I00.KOD = S32E.X_T_ISMERKEZI " +
                "LEFT JOIN IMLT01 I01 ON I01.KOD = S32E.OPERASYON " +
                "WHERE YEAR(S32E.TARIH) = CONVERT(INT, RIGHT(DB_NAME(), 4)) " +
                "ORDER BY EVRAKNO DESC ", true);
            dtWorkorders = dbt.List_GetMPSList();

            // Each lookup gets its table and then PrepareGridLookUpEdit is called with the code
            // column for both column arguments. The rest of the form reads the editor's Text as
            // the code itself.
            glueStockCode.Properties.DataSource = null;
            glueStockCode.Properties.DataSource = dtStocks;
            uf.PrepareGridLookUpEdit(glueStockCode, "Stok Kodu", "Stok Kodu");
            glueClientCode.Properties.DataSource = null;
            glueClientCode.Properties.DataSource = dtClients;
            uf.PrepareGridLookUpEdit(glueClientCode, "Tezgah Kodu", "Tezgah Kodu");
            glueEmployeeCode.Properties.DataSource = null;
            glueEmployeeCode.Properties.DataSource = dtEmployees;
            uf.PrepareGridLookUpEdit(glueEmployeeCode, "Personel Kodu", "Personel Kodu");
            glueOperationCode.Properties.DataSource = null;
            glueOperationCode.Properties.DataSource = dtOperations;
            uf.PrepareGridLookUpEdit(glueOperationCode, "Operasyon Kodu", "Operasyon Kodu");
            glueWorkorderNo.Properties.DataSource = null;
            glueWorkorderNo.Properties.DataSource = dtWorkorders;
            uf.PrepareGridLookUpEdit(glueWorkorderNo, "İş Emri No", "İş Emri No");

            // With autocomplete off and typing disabled, an editor's value changes only through
            // code assignments or the selection dialog opened by its MouseClick handler.
            glueStockCode.Properties.AutoComplete = false;
            glueClientCode.Properties.AutoComplete = false;
            glueOperationCode.Properties.AutoComplete = false;
            glueEmployeeCode.Properties.AutoComplete = false;
            glueWorkorderNo.Properties.AutoComplete = false;

            glueStockCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            glueClientCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            glueOperationCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            glueEmployeeCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            glueWorkorderNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal. For example,
        /// A'B becomes A''B. Null becomes an empty string, which the filter queries treat as "no
        /// condition".
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void DIZAYN_ProductionNotification_StartWork_Load(object sender, EventArgs e)
        {
            // The default look-and-feel is switched off first, otherwise the form would keep
            // following the application-wide skin instead of this one.
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.SetSkinStyle("Office 2007 Green");
        }

        /// <summary>
        /// Setting EditValue to null fires glueEmployeeCode_EditValueChanged. With empty text that
        /// handler also clears the stock, machine, operation, work order and hidden record number.
        /// </summary>
        private void btnClearEmployee_Click(object sender, EventArgs e)
        {
            glueEmployeeCode.EditValue = null;
        }

        /// <summary>
        /// Null goes through glueStockCode_EditValueChanged, which then has no selected row and
        /// leaves the stock name blank.
        /// </summary>
        private void btnClearStock_Click(object sender, EventArgs e)
        {
            glueStockCode.EditValue = null;
        }

        /// <summary>
        /// Clearing the work order starts its cascade: stock, machine, operation and job number are
        /// cleared, and the job lookup query runs with an empty number.
        /// </summary>
        private void btnClearWorkorderNo_Click(object sender, EventArgs e)
        {
            glueWorkorderNo.EditValue = null;
        }
                
        /// <summary>
        /// The client handler clears the operation and job number as well.
        /// </summary>
        private void btnClearClient_Click(object sender, EventArgs e)
        {
            glueClientCode.EditValue = null;
        }

        /// <summary>
        /// Only the operation is cleared. Its handler acts only when the text equals its one
        /// special code, so nothing else changes.
        /// </summary>
        private void btnClearOperation_Click(object sender, EventArgs e)
        {
            glueOperationCode.EditValue = null;
        }

        /// <summary>
        /// Runs for every value change, including programmatic clears. The name is cleared first so
        /// a value with no matching row leaves it empty rather than stale.
        /// </summary>
        private void glueEmployeeCode_EditValueChanged(object sender, EventArgs e)
        {
            teEmployeeName.EditValue = null;
            // The cast relies on this handler being attached only to GridLookUpEdit controls. Any
            // other sender gives a null editor and a NullReferenceException.
            GridLookUpEdit editor = sender as GridLookUpEdit;
            DataRowView view = editor.GetSelectedDataRow() as DataRowView;
            if (view != null)
            {
                teEmployeeName.EditValue = view.Row["Personel Adı"].ToString();
            }
            // An empty employee resets the whole selection. Each assignment below fires its own
            // handler, and clearing the work order also clears the stock, machine, operation and
            // job number again.
            if (string.IsNullOrWhiteSpace(editor.Text))
            {
                glueStockCode.EditValue = null;
                glueClientCode.EditValue = null;
                glueOperationCode.EditValue = null;
                glueWorkorderNo.EditValue = null;
                teWorkNo.EditValue = null;
            }
        }
        
        /// <summary>
        /// Rejects stock cards that are flagged inactive and shows the name of active ones.
        /// </summary>
        private void glueStockCode_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit editor = sender as GridLookUpEdit;

            teStockName.EditValue = null;
            DataRowView view = editor.GetSelectedDataRow() as DataRowView;
            if (view != null)
            {
                // The flag column comes from the stock list. Convert.ToBoolean throws if the
                // column holds DBNull or a value it cannot convert.
                if (!Convert.ToBoolean(view.Row["Aktif / Pasif"]))
                {
                    XtraMessageBox.Show("Stok Kartı Pasif.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Resetting to null re-enters this handler with no selected row, so the name
                    // stays empty and no second message appears.
                    editor.EditValue = null;
                }
                else
                {
                    teStockName.EditValue = view.Row["Stok Adı"].ToString();
                }
            }
        }

        /// <summary>
        /// Copies the chosen product tree's stock code into the stock lookup, which then runs the
        /// active-flag check in glueStockCode_EditValueChanged.
        /// </summary>
        private void glueProductTreeNo_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit editor = sender as GridLookUpEdit;
            DataRowView view = editor.GetSelectedDataRow() as DataRowView;
            if (view != null)
            {
                glueStockCode.EditValue = view.Row["Stok Kodu"].ToString();
            }
        }

        /// <summary>
        /// Refills the stock, machine, operation and job number from a newly chosen work order.
        /// </summary>
        private void glueWorkorderNo_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit editor = sender as GridLookUpEdit;
            // Dependents are cleared first so nothing from the previous work order survives when
            // the lookups below find nothing.
            glueStockCode.EditValue = null;
            glueClientCode.EditValue = null;
            glueOperationCode.EditValue = null;
            teJobNo.EditValue = null;

            DataRowView view = editor.GetSelectedDataRow() as DataRowView;
            if (view != null)
            {
                glueStockCode.EditValue = view.Row["Stok Kodu"].ToString();
            }

            // Takes the job with the lowest JOBNO on the work order whose resource type is 'I'.
            // The query also runs when the work order was just cleared, with an empty number.
            DataTable dtJobNo = dbt.Run_RunSQLQueryERP("select TOP 1 * from MMPS10T WHERE R_KAYNAKTYPE = 'I' AND LTRIM(RTRIM(EVRAKNO)) = '" + EscapeSql(editor.Text) + "' ORDER BY JOBNO", true);
            if (dtJobNo.Rows.Count > 0)
            {
                // Order matters: setting the client fires its handler, which clears the operation
                // and job number and may refill them. The two lines after it then overwrite those
                // fields with this job's values.
                glueClientCode.EditValue = dtJobNo.Rows[0]["R_KAYNAKKODU"].ToString().Trim();
                glueOperationCode.EditValue = dtJobNo.Rows[0]["R_OPERASYON"].ToString().Trim();
                teJobNo.EditValue = dtJobNo.Rows[0]["JOBNO"].ToString().Trim();
            }
        }

        /// <summary>
        /// Fills the operation and job number for a chosen machine. It first looks at the selected
        /// work order's jobs, then falls back to the stock's active product tree routing.
        /// </summary>
        private void glueClientCode_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit editor = sender as GridLookUpEdit;
            // Cleared up front so a machine with no matching job or routing leaves the operation
            // blank instead of showing the previous machine's operation.
            glueOperationCode.EditValue = null;
            teJobNo.EditValue = null;
            if (!string.IsNullOrWhiteSpace(editor.Text))
            {
                if (!string.IsNullOrWhiteSpace(glueWorkorderNo.Text))
                {
                    // Among the work order's jobs with resource type 'I' on this machine, the
                    // lowest JOBNO wins.
                    DataTable dtMain = dbt.Run_RunSQLQueryERP("SELECT JOBNO,R_OPERASYON FROM MMPS10T " +
                        "WHERE LTRIM(RTRIM(EVRAKNO)) = '" + EscapeSql(glueWorkorderNo.Text.Trim()) + "' AND R_KAYNAKTYPE = 'I' AND R_KAYNAKKODU = '" + EscapeSql(editor.Text.Trim()) + "' ORDER BY JOBNO", true);
                    if (dtMain.Rows.Count > 0)
                    {
                        teJobNo.EditValue = dtMain.Rows[0]["JOBNO"].ToString().Trim();
                        glueOperationCode.EditValue = dtMain.Rows[0]["R_OPERASYON"].ToString().Trim();
                    }
                }
                // The fallback runs only when the work order lookup left the operation empty, for
                // example when there is no work order or none of its jobs uses this machine.
                if (string.IsNullOrWhiteSpace(glueOperationCode.Text))
                {
                    if (!string.IsNullOrWhiteSpace(glueStockCode.Text))
                    {
                        // Uses the first routing step by SRNUM among active rows whose input type
                        // is 'I' for this stock and machine.
                        DataTable dtMain = dbt.Run_RunSQLQueryERP("SELECT BOMREC_OPERASYON FROM BOMU01T " +
                            "WHERE LTRIM(RTRIM(BOMREC_CODE)) = '" + EscapeSql(glueStockCode.Text) + "' AND AKTIF_PASIF = '*' AND BOMREC_INPUTTYPE = 'I' AND BOMREC_KAYNAKCODE = '" + EscapeSql(editor.Text) + "' ORDER BY SRNUM", true);
                        if (dtMain.Rows.Count > 0)
                        {
                            glueOperationCode.EditValue = dtMain.Rows[0]["BOMREC_OPERASYON"].ToString().Trim();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// One specific operation code forces one specific machine code.
        /// </summary>
        private void glueOperationCode_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit editor = sender as GridLookUpEdit;
            // Setting the client fires glueClientCode_EditValueChanged, which clears the operation
            // just chosen and may replace it with whatever the work order or routing lookup finds
            // for that machine.
            if (editor.Text == "OP-994" && glueClientCode.Text != "RKK-01")
                glueClientCode.EditValue = "RKK-01";
        }

        /// <summary>
        /// Starts a production record. It either returns an already existing record from the
        /// focused grid row, or asks the start service to create one from the editor values.
        /// </summary>
        private async void btnStart_Click(object sender, EventArgs e)
        {
            // Stock and machine are the only required fields. Operation, work order, employee and
            // control label may be empty and are sent as empty strings.
            if (string.IsNullOrWhiteSpace(glueStockCode.Text))
            {
                XtraMessageBox.Show("Stok Kodu Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(glueClientCode.Text))
            {
                XtraMessageBox.Show("Tezgah Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string WorkNo = "";
            // A negative handle means no data row is focused, for example when the grid is empty
            // or unbound. WorkNo then stays empty and the service path runs.
            if (gvDIZAYN_ProductionNotification_StartWork.FocusedRowHandle > -1)
            {
                if (gvDIZAYN_ProductionNotification_StartWork.GetRowCellValue(gvDIZAYN_ProductionNotification_StartWork.FocusedRowHandle, "Çalışma Bildirimi No") != DBNull.Value)
                    WorkNo = gvDIZAYN_ProductionNotification_StartWork.GetRowCellValue(gvDIZAYN_ProductionNotification_StartWork.FocusedRowHandle, "Çalışma Bildirimi No").ToString();
            }

            // The closed-state check only shows a warning; the method carries on afterwards either
            // way.
            DataRowView view = glueWorkorderNo.GetSelectedDataRow() as DataRowView;
            if (view != null)
            {
                if (view.Row["Açık / Kapalı"].ToString() == "K")
                {
                    XtraMessageBox.Show(glueWorkorderNo.Text + " Numaralı İş Emri Kapalı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // A focused row that already has a record number is treated as already started. The
            // number is returned to the caller without any service call.
            if (!string.IsNullOrWhiteSpace(WorkNo))
            {
                StartedWorkNo = WorkNo;
                IsStarted = true;
                this.Close();
                return;
            }

            // The query is used only for its column layout. Rows.Clear discards anything it
            // returned, and a single new row is added and filled from the editors.
            DataTable dtInserMain = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(EVRAKNO)) AS 'EVRAKNO', CONVERT(NVARCHAR(MAX),'') AS 'KONTROLETIKETNO', " +
                "LTRIM(RTRIM(X_T_ISMERKEZI)) AS 'TEZGAHKOD', LTRIM(RTRIM(OPERASYON)) AS 'OPERASYONKOD', LTRIM(RTRIM(STOK_CODE)) AS 'KOD', LTRIM(RTRIM(MPSNO)) AS 'MPSNO', " +
                "CONVERT(NVARCHAR(MAX),'') AS 'OPERATORKOD', LTRIM(RTRIM(JOBNO)) AS 'JOBNO' FROM SFDC32E S32E WHERE EVRAKNO = 'XXX'", true);
            // The table name becomes the XML element name for the row that WriteXml produces, so
            // the receiving service depends on it.
            dtInserMain.TableName = "dtMainInsert";
            dtInserMain.Rows.Clear();
            // Columns from the query may not accept nulls. Allowing them lets columns not set
            // below stay null without a constraint error.
            foreach (DataColumn col in dtInserMain.Columns)
                col.AllowDBNull = true;
            dtInserMain.Rows.Add(dtInserMain.NewRow());
            dtInserMain.Rows[0]["KOD"] = glueStockCode.Text.Trim();
            dtInserMain.Rows[0]["TEZGAHKOD"] = glueClientCode.Text.Trim();
            dtInserMain.Rows[0]["OPERASYONKOD"] = glueOperationCode.Text.Trim();
            dtInserMain.Rows[0]["MPSNO"] = glueWorkorderNo.Text.Trim();
            dtInserMain.Rows[0]["JOBNO"] = teJobNo.Text.Trim();
            dtInserMain.Rows[0]["OPERATORKOD"] = glueEmployeeCode.Text.Trim();
            dtInserMain.Rows[0]["KONTROLETIKETNO"] = teControlLabelNo.Text.Trim();
            // For rows from the job part of the AllWorks list, this hidden field holds an empty
            // string, so the service receives an empty record number.
            dtInserMain.Rows[0]["EVRAKNO"] = teWorkNo.Text.Trim();

            // The overlay and the disabled button block repeat clicks while the request is
            // awaited. Every exit path below closes the overlay and enables the button again.
            IOverlaySplashScreenHandle oss = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions()
            {
                BackColor = Color.Black,
            });
            SimpleButton btn = sender as SimpleButton;
            btn.Enabled = false;
            // The XML text is built inside the using block, so the writer is disposed even when
            // the request throws.
            using (StringWriter sw = new StringWriter())
            {
                dtInserMain.WriteXml(sw);
                string result = sw.ToString();

                try
                {
                    HttpClient client = new HttpClient();
                    // The request body is plain string content carrying the table's XML. The
                    // service's reply is read as text and must itself be XML.
                    HttpResponseMessage res = await client.PostAsync("http://" + Pelroto.Classes.UsefulFunctions.Host("192.168.1.254") + ":8188/startwork", new StringContent(result));

                    string resultstr = (await res.Content.ReadAsStringAsync()).ToString();

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(resultstr.ToString());

                    // Reads the first Success, Message and RecordNo elements. A reply that is
                    // missing any of them, or has an unparsable Success text, throws and ends up
                    // in the catch block as an error message.
                    bool resSuccess = Convert.ToBoolean(xmlDoc.GetElementsByTagName("Success")[0].ChildNodes.Item(0).InnerText.Trim());
                    string resMessage = xmlDoc.GetElementsByTagName("Message")[0].ChildNodes.Item(0).InnerText.Trim();

                    if (resSuccess)
                    {
                        IsStarted = true;
                        // The record number is stored before Close so the caller can read it once
                        // this modal form returns.
                        StartedWorkNo = xmlDoc.GetElementsByTagName("RecordNo")[0].ChildNodes.Item(0).InnerText.Trim();
                        SplashScreenManager.CloseOverlayForm(oss);
                        btn.Enabled = true;
                        this.Close();
                    }
                    else
                    {
                        SplashScreenManager.CloseOverlayForm(oss);
                        btn.Enabled = true;
                        XtraMessageBox.Show(resMessage, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception EX)
                {
                    SplashScreenManager.CloseOverlayForm(oss);
                    btn.Enabled = true;
                    XtraMessageBox.Show(EX.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Lists open records for the selected operator, with the other editors as optional
        /// filters.
        /// </summary>
        private void btnOperatorsWorks_Click(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle oss = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions()
            {
                BackColor = Color.Black,
            });
            // Filter runs synchronously on the UI thread; the overlay stays up until the query
            // returns and the grid is rebound.
            Filter("OperatorsWorks");
            SplashScreenManager.CloseOverlayForm(oss);
        }

        /// <summary>
        /// Moving the focus raises FocusedRowChanged, which copies the newly focused row into the
        /// editors.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            gvDIZAYN_ProductionNotification_StartWork.MovePrev();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            gvDIZAYN_ProductionNotification_StartWork.MoveNext();
        }

        /// <summary>
        /// Copies the focused row into the editors. Each assignment fires that editor's
        /// EditValueChanged handler, so the order matters. The work order goes first because its
        /// handler clears stock, client, operation and job number. The client assignment clears
        /// operation and job number again and may refill them by lookup, so the row's operation
        /// code and job number are set after it.
        /// </summary>
        private void gvDIZAYN_ProductionNotification_StartWork_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A DBNull cell is skipped and leaves that editor unchanged. Empty strings are not
            // DBNull, so trimmed empty columns still overwrite the editor with "".
            GridView view = sender as GridView;
            if (view.FocusedRowHandle > -1)
            {
                if (view.GetRowCellValue(view.FocusedRowHandle, "İş Emri No") != DBNull.Value)
                    glueWorkorderNo.EditValue = view.GetRowCellValue(view.FocusedRowHandle, "İş Emri No").ToString();
                if (view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu") != DBNull.Value)
                    glueStockCode.EditValue = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                if (view.GetRowCellValue(view.FocusedRowHandle, "Tezgah Kodu") != DBNull.Value)
                    glueClientCode.EditValue = view.GetRowCellValue(view.FocusedRowHandle, "Tezgah Kodu").ToString();
                if (view.GetRowCellValue(view.FocusedRowHandle, "Operasyon Kodu") != DBNull.Value)
                    glueOperationCode.EditValue = view.GetRowCellValue(view.FocusedRowHandle, "Operasyon Kodu").ToString();
                if (view.GetRowCellValue(view.FocusedRowHandle, "İş No") != DBNull.Value)
                    teJobNo.EditValue = view.GetRowCellValue(view.FocusedRowHandle, "İş No").ToString();
                if (view.GetRowCellValue(view.FocusedRowHandle, "Kontrol Edilen Etiket No") != DBNull.Value)
                    teControlLabelNo.EditValue = view.GetRowCellValue(view.FocusedRowHandle, "Kontrol Edilen Etiket No").ToString();
                // Rows from the job part of the AllWorks list carry an empty record number here,
                // which clears the hidden field that btnStart_Click sends.
                if (view.GetRowCellValue(view.FocusedRowHandle, "Çalışma Bildirimi No") != DBNull.Value)
                    teWorkNo.EditValue = view.GetRowCellValue(view.FocusedRowHandle, "Çalışma Bildirimi No").ToString();
            }
        }

        /// <summary>
        /// Loads the grid in one of two modes and records the mode in FilterType. Every optional
        /// filter uses CASE WHEN value = '' THEN 1 WHEN value = column THEN 1 END = 1. For example,
        /// an empty stock code gives 1 and keeps the row. Stock 'A1' against a row with 'B2' gives
        /// NULL, and NULL = 1 is not true, so the row is dropped.
        /// </summary>
        private void Filter(string _FilterType)
        {
            FilterType = _FilterType;

            if (FilterType == "AllWorks")
            {
                // Editor texts are read once and escaped, so every use in the long query below
                // sees the same values.
                string ClientCode = EscapeSql(glueClientCode.Text);
                string OperatorCode = EscapeSql(glueEmployeeCode.Text);
                string OperationCode = EscapeSql(glueOperationCode.Text);
                string StockCode = EscapeSql(glueStockCode.Text);
                string WorkorderNo = EscapeSql(glueWorkorderNo.Text);

                // The first UNION part lists records without an end time and takes the operator
                // from their first SFDC32O line by SRNUM. Here the operator condition has no empty
                // case: with no employee selected, only records whose operator is '' match. The
                // second part lists jobs of work orders that are not closed and have resource type
                // 'I', minus jobs already held by an open record tagged 'URETIM_EKR'. These rows
                // have an empty record number and sort first.
                DataTable dt = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(T.EVRAKNO)) AS 'Çalışma Bildirimi No', ltrim(rtrim(T.MPSNO)) AS 'İş Emri No', CONVERT(DATE,CASE WHEN T.TARIH = '' THEN NULL ELSE T.TARIH END) AS 'Tarih', " +
                    "LTRIM(RTRIM(T.KOD)) AS 'Stok Kodu', LTRIM(RTRIM(S00.AD)) AS 'Stok Adı', LTRIM(RTRIM(T.TEZGAHKOD)) AS 'Tezgah Kodu', LTRIM(RTRIM(I00.AD)) AS 'Tezgah Adı', " +
                    "LTRIM(RTRIM(T.OPERASYONKOD)) AS 'Operasyon Kodu', LTRIM(RTRIM(I01.AD)) AS 'Operasyon Adı', LTRIM(RTRIM(T.OPERATORKOD)) AS 'Operatör Kodu', " +
                    "LTRIM(RTRIM(P00.AD)) AS 'Operatör Adı', LTRIM(RTRIM(T.KONTROLETIKETNO)) AS 'Kontrol Edilen Etiket No', " +
                    "CASE WHEN T.BASTARIH = '' THEN NULL ELSE CONVERT(DATE, T.BASTARIH) END AS 'Başlangıç Tarihi', " +
                    "CASE WHEN T.BASSAAT = '' THEN NULL ELSE CONVERT(TIME(0), T.BASSAAT) END AS 'Başlangıç Saati', " +
                    "CASE WHEN T.BITTARIH = '' THEN NULL ELSE CONVERT(DATE, T.BITTARIH) END AS 'Bitiş Tarihi', " +
                    "CASE WHEN T.BITSAAT = '' THEN NULL ELSE CONVERT(TIME(0), T.BITSAAT) END AS 'Bitiş Saati', " +
                    "LTRIM(RTRIM(B01E.EVRAKNO)) AS 'Ürün Ağacı No', " +
                    "LTRIM(RTRIM(T.ISNO)) AS 'İş No' " +
                    "FROM " +
                    "( " +
                    "SELECT " +
                    "S32E.EVRAKNO, S32E.MPSNO, S32E.TARIH, " +
                    "M10E.REFTARIH1 AS 'MPSBASTARIH', M10E.REFTEXT02 AS 'MPSBASSAAT', M10E.REFTARIH2 AS 'MPSBITTARIH', M10E.REFTEXT03 AS 'MPSBITSAAT', " +
                    "S32E.STOK_CODE AS 'KOD', S32E.X_T_ISMERKEZI AS 'TEZGAHKOD', S32E.OPERASYON AS 'OPERASYONKOD', S32E.REFTEXT01 AS 'KONTROLETIKETNO', " +
                    "S32E.RECTARIH1 AS 'BASTARIH', S32E.RECTIME1 AS 'BASSAAT', S32E.RECTARIH2 AS 'BITTARIH', S32E.RECTIME2 AS 'BITSAAT', " +
                    "S32E.JOBNO AS 'ISNO', " +
                    "ISNULL((SELECT TOP 1 S32O.OPERATOR FROM SFDC32O S32O WHERE S32O.EVRAKNO = S32E.EVRAKNO ORDER BY SRNUM),'') AS 'OPERATORKOD' " +
                    "FROM SFDC32E S32E " +
                    "LEFT JOIN MMPS10E M10E ON M10E.EVRAKNO = S32E.MPSNO " +
                    "WHERE RECTIME2 = '' AND RECTARIH1 >= '2021/06/05' AND (LTRIM(RTRIM(S32E.MPSNO)) = '' OR (LTRIM(RTRIM(S32E.MPSNO)) <> '' AND M10E.ACIK_KAPALI <> 'K')) " +
                    ") T " +
                    "LEFT JOIN STOK00 S00 ON S00.KOD = T.KOD " +
                    "LEFT JOIN PERS00 P00 ON P00.KOD = T.OPERATORKOD " +
                    "LEFT JOIN IMLT00 I00 ON I00.KOD = T.TEZGAHKOD " +
                    "LEFT JOIN IMLT01 I01 ON I01.KOD = T.OPERASYONKOD " +
                    "LEFT JOIN BOMU01E B01E ON B01E.MAMULCODE = T.KOD AND B01E.AKTIF_PASIF = '*' " +
                    "WHERE T.OPERATORKOD = '" + OperatorCode + "' " +
                    "AND CASE WHEN '" + StockCode + "' = '' THEN 1 WHEN '" + StockCode + "' <> '' AND '" + StockCode + "' = T.KOD THEN 1 END = 1 " +
                    "AND CASE WHEN '" + ClientCode + "' = '' THEN 1 WHEN '" + ClientCode + "' <> '' AND '" + ClientCode + "' = T.TEZGAHKOD THEN 1 END = 1 " +
                    "AND CASE WHEN '" + OperationCode + "' = '' THEN 1 WHEN '" + OperationCode + "' <> '' AND '" + OperationCode + "' = T.OPERASYONKOD THEN 1 END = 1 " +
                    "AND CASE WHEN '" + WorkorderNo + "' = '' THEN 1 WHEN '" + WorkorderNo + "' <> '' AND '" + WorkorderNo + "' = LTRIM(RTRIM(T.MPSNO)) THEN 1 END = 1 " +
                    "UNION ALL " +
                    "SELECT LTRIM(RTRIM(T.EVRAKNO)) AS 'Çalışma Bildirimi No', ltrim(rtrim(T.MPSNO)) AS 'İş Emri No', CONVERT(DATE,CASE WHEN T.TARIH = '' THEN NULL ELSE T.TARIH END) AS 'Tarih', " +
                    "LTRIM(RTRIM(T.KOD)) AS 'Stok Kodu', LTRIM(RTRIM(S00.AD)) AS 'Stok Adı', LTRIM(RTRIM(T.TEZGAHKOD)) AS 'Tezgah Kodu', LTRIM(RTRIM(I00.AD)) AS 'Tezgah Adı', " +
                    "LTRIM(RTRIM(T.OPERASYONKOD)) AS 'Operasyon Kodu', LTRIM(RTRIM(I01.AD)) AS 'Operasyon Adı', LTRIM(RTRIM(T.OPERATORKOD)) AS 'Operatör Kodu', " +
                    "LTRIM(RTRIM(P00.AD)) AS 'Operatör Adı', LTRIM(RTRIM(T.KONTROLETIKETNO)) AS 'Kontrol Edilen Etiket No', " +
                    "CASE WHEN T.BASTARIH = '' THEN NULL ELSE CONVERT(DATE, T.BASTARIH) END AS 'Başlangıç Tarihi', " +
                    "CASE WHEN T.BASSAAT = '' THEN NULL ELSE CONVERT(TIME(0), T.BASSAAT) END AS 'Başlangıç Saati', " +
                    "CASE WHEN T.BITTARIH = '' THEN NULL ELSE CONVERT(DATE, T.BITTARIH) END AS 'Bitiş Tarihi', " +
                    "CASE WHEN T.BITSAAT = '' THEN NULL ELSE CONVERT(TIME(0), T.BITSAAT) END AS 'Bitiş Saati', " +
                    "LTRIM(RTRIM(B01E.EVRAKNO)) AS 'Ürün Ağacı No', " +
                    "LTRIM(RTRIM(T.ISNO)) AS 'İş No' " +
                    "FROM " +
                    "( " +
                    "SELECT " +
                    "'' AS EVRAKNO, " +
                    "M10E.EVRAKNO AS 'MPSNO', " +
                    "'' AS TARIH, " +
                    "M10E.REFTARIH1 AS 'MPSBASTARIH', " +
                    "M10E.REFTEXT02 AS 'MPSBASSAAT', " +
                    "M10E.REFTARIH2 AS 'MPSBITTARIH', " +
                    "M10E.REFTEXT03 AS 'MPSBITSAAT', " +
                    "M10E.MAMULSTOKKODU AS 'KOD', " +
                    "M10T.R_KAYNAKKODU AS 'TEZGAHKOD', " +
                    "M10T.R_OPERASYON AS 'OPERASYONKOD', " +
                    "'' AS 'BASTARIH', " +
                    "'' AS 'BASSAAT', " +
                    "'' AS 'BITTARIH', " +
                    "'' AS 'BITSAAT', " +
                    "'' AS 'OPERATORKOD', " +
                    "M10T.JOBNO AS 'ISNO', " +
                    "'' AS 'KONTROLETIKETNO' " +
                    "FROM MMPS10T M10T " +
                    "LEFT JOIN MMPS10E M10E ON M10E.EVRAKNO = M10T.EVRAKNO " +
                    "WHERE M10E.ACIK_KAPALI <> 'K' AND M10T.R_KAYNAKTYPE = 'I' AND M10T.JOBNO NOT IN (SELECT S32E.JOBNO FROM SFDC32E S32E WHERE S32E.GK_1 = 'URETIM_EKR' AND S32E.MPSNO = M10E.EVRAKNO AND S32E.RECTIME2 = '') " +
                    ") T " +
                    "LEFT JOIN STOK00 S00 ON S00.KOD = T.KOD " +
                    "LEFT JOIN PERS00 P00 ON P00.KOD = T.OPERATORKOD " +
                    "LEFT JOIN IMLT00 I00 ON I00.KOD = T.TEZGAHKOD " +
                    "LEFT JOIN IMLT01 I01 ON I01.KOD = T.OPERASYONKOD " +
                    "LEFT JOIN BOMU01E B01E ON B01E.MAMULCODE = T.KOD AND B01E.AKTIF_PASIF = '*' " +
                    "WHERE CASE WHEN '" + StockCode + "' = '' THEN 1 WHEN '" + StockCode + "' <> '' AND '" + StockCode + "' = T.KOD THEN 1 END = 1 " +
                    "AND CASE WHEN '" + ClientCode + "' = '' THEN 1 WHEN '" + ClientCode + "' <> '' AND '" + ClientCode + "' = T.TEZGAHKOD THEN 1 END = 1 " +
                    "AND CASE WHEN '" + OperationCode + "' = '' THEN 1 WHEN '" + OperationCode + "' <> '' AND '" + OperationCode + "' = T.OPERASYONKOD THEN 1 END = 1 " +
                    "AND CASE WHEN '" + WorkorderNo + "' = '' THEN 1 WHEN '" + WorkorderNo + "' <> '' AND '" + WorkorderNo + "' = LTRIM(RTRIM(T.MPSNO)) THEN 1 END = 1 ORDER BY [Çalışma Bildirimi No] ", true);
                // Unbinding and clearing columns makes the grid regenerate its columns from the
                // new table, so the layout does not keep columns from the other mode.
                gcDIZAYN_ProductionNotification_StartWork.DataSource = null;
                gvDIZAYN_ProductionNotification_StartWork.Columns.Clear();
                gcDIZAYN_ProductionNotification_StartWork.DataSource = dt;
                uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ProductionNotification_StartWork);
                gvDIZAYN_ProductionNotification_StartWork.OptionsView.ShowFooter = true;
                gvDIZAYN_ProductionNotification_StartWork.RowHeight = 30;
                // Focusing row 0 raises FocusedRowChanged, which copies the first row into the
                // editors. The filter editors then show that row's values rather than what the
                // user typed as the filter.
                if (gvDIZAYN_ProductionNotification_StartWork.DataRowCount > 0)
                {
                    foreach (GridColumn gc in gvDIZAYN_ProductionNotification_StartWork.Columns)
                    {
                        // Only double columns get the two-decimal format; other numeric types are
                        // left with their default display.
                        if (gc.ColumnType == typeof(double))
                            uf.NumericColumn(gvDIZAYN_ProductionNotification_StartWork, gc.FieldName, "{0:n2}");
                    }
                    gvDIZAYN_ProductionNotification_StartWork.FocusedRowHandle = 0;
                }
            }
            else if (FilterType == "OperatorsWorks")
            {
                string ClientCode = EscapeSql(glueClientCode.Text);
                string OperatorCode = EscapeSql(glueEmployeeCode.Text);
                string OperationCode = EscapeSql(glueOperationCode.Text);
                string StockCode = EscapeSql(glueStockCode.Text);
                string WorkorderNo = EscapeSql(glueWorkorderNo.Text);

                #region QUERY
                // Only open records are listed here, without the job part. The operator filter is
                // optional and compares trimmed codes, and the start-date year must be at least
                // the year in the database name.
                DataTable dt = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(T.EVRAKNO)) AS 'Çalışma Bildirimi No', ltrim(rtrim(T.MPSNO)) AS 'İş Emri No', CONVERT(DATE,CASE WHEN T.TARIH = '' THEN NULL ELSE T.TARIH END) AS 'Tarih', " +
                    "LTRIM(RTRIM(T.KOD)) AS 'Stok Kodu', LTRIM(RTRIM(S00.AD)) AS 'Stok Adı', LTRIM(RTRIM(T.TEZGAHKOD)) AS 'Tezgah Kodu', LTRIM(RTRIM(I00.AD)) AS 'Tezgah Adı', " +
                    "LTRIM(RTRIM(T.OPERASYONKOD)) AS 'Operasyon Kodu', LTRIM(RTRIM(I01.AD)) AS 'Operasyon Adı', LTRIM(RTRIM(T.OPERATORKOD)) AS 'Operatör Kodu', " +
                    "LTRIM(RTRIM(P00.AD)) AS 'Operatör Adı', LTRIM(RTRIM(T.KONTROLETIKETNO)) AS 'Kontrol Edilen Etiket No', " +
                    "CASE WHEN T.BASTARIH = '' THEN NULL ELSE CONVERT(DATE, T.BASTARIH) END AS 'Başlangıç Tarihi', " +
                    "CASE WHEN T.BASSAAT = '' THEN NULL ELSE CONVERT(TIME(0), T.BASSAAT) END AS 'Başlangıç Saati', " +
                    "CASE WHEN T.BITTARIH = '' THEN NULL ELSE CONVERT(DATE, T.BITTARIH) END AS 'Bitiş Tarihi', " +
                    "CASE WHEN T.BITSAAT = '' THEN NULL ELSE CONVERT(TIME(0), T.BITSAAT) END AS 'Bitiş Saati', " +
                    "LTRIM(RTRIM(B01E.EVRAKNO)) AS 'Ürün Ağacı No', " +
                    "LTRIM(RTRIM(T.ISNO)) AS 'İş No' " +
                    "FROM " +
                    "( " +
                    "SELECT " +
                    "S32E.EVRAKNO, S32E.MPSNO, S32E.TARIH, " +
                    "M10E.REFTARIH1 AS 'MPSBASTARIH', M10E.REFTEXT02 AS 'MPSBASSAAT', M10E.REFTARIH2 AS 'MPSBITTARIH', M10E.REFTEXT03 AS 'MPSBITSAAT', " +
                    "S32E.STOK_CODE AS 'KOD', S32E.X_T_ISMERKEZI AS 'TEZGAHKOD', S32E.OPERASYON AS 'OPERASYONKOD', " +
                    "S32E.RECTARIH1 AS 'BASTARIH', S32E.RECTIME1 AS 'BASSAAT', S32E.RECTARIH2 AS 'BITTARIH', S32E.RECTIME2 AS 'BITSAAT', " +
                    "S32E.REFTEXT01 AS 'KONTROLETIKETNO', " +
                    "S32E.JOBNO AS 'ISNO', " +
                    "ISNULL((SELECT TOP 1 S32O.OPERATOR FROM SFDC32O S32O WHERE S32O.EVRAKNO = S32E.EVRAKNO ORDER BY SRNUM),'') AS 'OPERATORKOD' " +
                    "FROM SFDC32E S32E " +
                    "LEFT JOIN MMPS10E M10E ON M10E.EVRAKNO = S32E.MPSNO WHERE RECTIME2 = '' AND YEAR(RECTARIH1) >= CONVERT(INT,RIGHT(DB_NAME(),4)) " +
                    ") T " +
                    "LEFT JOIN STOK00 S00 ON S00.KOD = T.KOD " +
                    "LEFT JOIN PERS00 P00 ON P00.KOD = T.OPERATORKOD " +
                    "LEFT JOIN IMLT00 I00 ON I00.KOD = T.TEZGAHKOD " +
                    "LEFT JOIN IMLT01 I01 ON I01.KOD = T.OPERASYONKOD " +
                    "LEFT JOIN BOMU01E B01E ON B01E.MAMULCODE = T.KOD AND B01E.AKTIF_PASIF = '*' " +
                    "WHERE CASE WHEN '" + StockCode + "' = '' THEN 1 WHEN '" + StockCode + "' <> '' AND '" + StockCode + "' = T.KOD THEN 1 END = 1 " +
                    "AND CASE WHEN '" + OperatorCode + "' = '' THEN 1 WHEN '" + OperatorCode + "' <> '' AND LTRIM(RTRIM(ISNULL(T.OPERATORKOD,''))) = '" + OperatorCode + "' THEN 1 END = 1 " +
                    "AND CASE WHEN '" + ClientCode + "' = '' THEN 1 WHEN '" + ClientCode + "' <> '' AND '" + ClientCode + "' = T.TEZGAHKOD THEN 1 END = 1 " +
                    "AND CASE WHEN '" + OperationCode + "' = '' THEN 1 WHEN '" + OperationCode + "' <> '' AND '" + OperationCode + "' = T.OPERASYONKOD THEN 1 END = 1 " +
                    "AND CASE WHEN '" + WorkorderNo + "' = '' THEN 1 WHEN '" + WorkorderNo + "' <> '' AND '" + WorkorderNo + "' = LTRIM(RTRIM(T.MPSNO)) THEN 1 END = 1 ORDER BY [Çalışma Bildirimi No];", true);
                #endregion 
                gcDIZAYN_ProductionNotification_StartWork.DataSource = null;
                gvDIZAYN_ProductionNotification_StartWork.Columns.Clear();
                gcDIZAYN_ProductionNotification_StartWork.DataSource = dt;
                uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ProductionNotification_StartWork);
                gvDIZAYN_ProductionNotification_StartWork.OptionsView.ShowFooter = true;
                // Taller rows and a larger font are set only in this mode. AllWorks sets row
                // height 30 but does not reset the font after this mode has been used.
                gvDIZAYN_ProductionNotification_StartWork.RowHeight = 40;
                gvDIZAYN_ProductionNotification_StartWork.Appearance.Row.Font = new Font("Tahoma", 11);
                if (gvDIZAYN_ProductionNotification_StartWork.DataRowCount > 0)
                {
                    foreach (GridColumn gc in gvDIZAYN_ProductionNotification_StartWork.Columns)
                    {
                        if (gc.ColumnType == typeof(double))
                            uf.NumericColumn(gvDIZAYN_ProductionNotification_StartWork, gc.FieldName, "{0:n2}");
                    }
                    gvDIZAYN_ProductionNotification_StartWork.FocusedRowHandle = 0;
                }
            }
        }

        /// <summary>
        /// Lists open records plus unstarted work order jobs, filtered by the current editors.
        /// </summary>
        private void btnAllWorks_Click(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle oss = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions()
            {
                BackColor = Color.Black,
            });
            Filter("AllWorks");
            SplashScreenManager.CloseOverlayForm(oss);
        }

        /// <summary>
        /// Colors rows that already have a record number, marking them as started. Job rows with an
        /// empty number keep the default color.
        /// </summary>
        private void gvDIZAYN_ProductionNotification_StartWork_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if(e.RowHandle > -1)
            {
                // Both checks are needed: a DBNull value and an empty or blank string each mean
                // "not started".
                if (view.GetRowCellValue(e.RowHandle, "Çalışma Bildirimi No") != DBNull.Value)
                {
                    if (!string.IsNullOrWhiteSpace(view.GetRowCellValue(e.RowHandle, "Çalışma Bildirimi No").ToString()))
                    {
                        e.Appearance.BackColor = Color.LightGreen;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the grid and the selection editors but leaves the employee, the control label and
        /// the hidden record number as they are.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            gcDIZAYN_ProductionNotification_StartWork.DataSource = null;
            gvDIZAYN_ProductionNotification_StartWork.Columns.Clear();

            // The work order goes first; its handler already clears the stock, machine, operation
            // and job number. The lines after it then make sure they are empty even if that
            // cascade refilled any of them.
            glueWorkorderNo.EditValue = null;
            glueStockCode.EditValue = null;
            teJobNo.EditValue = null;
            glueClientCode.EditValue = null;
            glueOperationCode.EditValue = null;
        }
        
        /// <summary>
        /// Closing here sets no result, so IsStarted keeps the false value set by the constructor.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closes the focused open record through the close service after a password check, then
        /// reloads the current list.
        /// </summary>
        private async void btnCloseWork_Click(object sender, EventArgs e)
        {
            // Both guards are needed: an unbound or empty grid has no rows, and a negative handle
            // means no data row is focused.
            if (gvDIZAYN_ProductionNotification_StartWork.DataRowCount == 0) return;
            if (gvDIZAYN_ProductionNotification_StartWork.FocusedRowHandle < 0) return;

            string RecordNo = "";
            if (gvDIZAYN_ProductionNotification_StartWork.GetRowCellValue(gvDIZAYN_ProductionNotification_StartWork.FocusedRowHandle, "Çalışma Bildirimi No") != DBNull.Value)
                RecordNo = gvDIZAYN_ProductionNotification_StartWork.GetRowCellValue(gvDIZAYN_ProductionNotification_StartWork.FocusedRowHandle, "Çalışma Bildirimi No").ToString();
            // Job rows from the AllWorks list have no record number and cannot be closed.
            if (string.IsNullOrWhiteSpace(RecordNo))
            {
                XtraMessageBox.Show("Çalışma Bildirimi Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The expected password comes from app settings. PasswordEnter.IsTrue is static and is
            // read after the modal dialog returns.
            new PasswordEnter("İşi Kapatmak İçin Parola Girin.", ConfigurationManager.AppSettings["Password.CloseWork"]).ShowDialog();
            if (!PasswordEnter.IsTrue)
                return;

            // The same schema-only trick as in btnStart_Click, with ALTCBNO in place of the
            // control label column. Only EVRAKNO is filled; every other column goes out as null.
            DataTable dtInserMain = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(EVRAKNO)) AS 'EVRAKNO', CONVERT(NVARCHAR(MAX),'') AS 'ALTCBNO', " +
                "LTRIM(RTRIM(X_T_ISMERKEZI)) AS 'TEZGAHKOD', LTRIM(RTRIM(OPERASYON)) AS 'OPERASYONKOD', LTRIM(RTRIM(STOK_CODE)) AS 'KOD', LTRIM(RTRIM(MPSNO)) AS 'MPSNO', " +
                "CONVERT(NVARCHAR(MAX),'') AS 'OPERATORKOD', LTRIM(RTRIM(JOBNO)) AS 'JOBNO' FROM SFDC32E S32E WHERE EVRAKNO = 'XXX'", true);
            dtInserMain.TableName = "dtMainInsert";
            dtInserMain.Rows.Clear();
            foreach (DataColumn col in dtInserMain.Columns)
                col.AllowDBNull = true;
            dtInserMain.Rows.Add(dtInserMain.NewRow());
            dtInserMain.Rows[0]["EVRAKNO"] = RecordNo;

            IOverlaySplashScreenHandle oss = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions()
            {
                BackColor = Color.Black,
            });
            SimpleButton btn = sender as SimpleButton;
            btn.Enabled = false;
            using (StringWriter sw = new StringWriter())
            {
                dtInserMain.WriteXml(sw);
                string result = sw.ToString();

                try
                {
                    HttpClient client = new HttpClient();
                    HttpResponseMessage res = await client.PostAsync("http://" + Pelroto.Classes.UsefulFunctions.Host("192.168.1.100") + ":8183/closework", new StringContent(result));

                    string resultstr = (await res.Content.ReadAsStringAsync()).ToString();

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(resultstr.ToString());

                    // The reply must contain Success and Message elements; a missing one throws
                    // and is reported by the catch block.
                    bool resSuccess = Convert.ToBoolean(xmlDoc.GetElementsByTagName("Success")[0].ChildNodes.Item(0).InnerText.Trim());
                    string resMessage = xmlDoc.GetElementsByTagName("Message")[0].ChildNodes.Item(0).InnerText.Trim();
                    if (resSuccess)
                    {
                        SplashScreenManager.CloseOverlayForm(oss);
                        btn.Enabled = true;

                        XtraMessageBox.Show(resMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The clear happens before the reload, so the list is rebuilt with only
                        // the employee filter left from the editors. For example, after
                        // OperatorsWorks the reload shows every open record of that operator.
                        btnClear.PerformClick();
                        Filter(FilterType);
                    }
                    else
                    {
                        SplashScreenManager.CloseOverlayForm(oss);
                        btn.Enabled = true;
                        XtraMessageBox.Show(resMessage, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception EX)
                {
                    SplashScreenManager.CloseOverlayForm(oss);
                    btn.Enabled = true;
                    XtraMessageBox.Show(EX.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Attached to all five lookups, it cancels every dropdown, so values come only from the
        /// selection dialogs opened by the click handlers.
        /// </summary>
        private void glue_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Left click opens a modal selection dialog over the employee table. The static IsSelected
        /// and SelectedValue are read after it closes, and the assignment fires the employee
        /// cascade.
        /// </summary>
        private void glueEmployeeCode_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                GridLookUpEdit glue = sender as GridLookUpEdit;
                // Closes any dropdown that may be open before the modal dialog takes focus.
                glue.ClosePopup();

                new DIZAYN_ProductionNotification_SelectScreen(dtEmployees, "Personel Seçim", "Personel Kodu").ShowDialog();
                if (DIZAYN_ProductionNotification_SelectScreen.IsSelected)
                    glue.EditValue = DIZAYN_ProductionNotification_SelectScreen.SelectedValue;
            }
        }

        /// <summary>
        /// The chosen work order number fires glueWorkorderNo_EditValueChanged, which refills the
        /// stock, machine, operation and job number.
        /// </summary>
        private void glueWorkorderNo_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                GridLookUpEdit glue = sender as GridLookUpEdit;
                glue.ClosePopup();

                new DIZAYN_ProductionNotification_SelectScreen(dtWorkorders, "İş Emri Seçim", "İş Emri No").ShowDialog();
                if (DIZAYN_ProductionNotification_SelectScreen.IsSelected)
                    glue.EditValue = DIZAYN_ProductionNotification_SelectScreen.SelectedValue;
            }
        }

        /// <summary>
        /// The chosen stock code goes through the active-flag check in
        /// glueStockCode_EditValueChanged.
        /// </summary>
        private void glueStockCode_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                GridLookUpEdit glue = sender as GridLookUpEdit;
                glue.ClosePopup();

                new DIZAYN_ProductionNotification_SelectScreen(dtStocks, "Stok Kodu Seçim", "Stok Kodu").ShowDialog();
                if (DIZAYN_ProductionNotification_SelectScreen.IsSelected)
                    glue.EditValue = DIZAYN_ProductionNotification_SelectScreen.SelectedValue;
            }
        }

        /// <summary>
        /// Selects a product tree number; glueProductTreeNo_EditValueChanged then copies its stock
        /// code into the stock lookup.
        /// </summary>
        private void glueProductTreeNo_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                GridLookUpEdit glue = sender as GridLookUpEdit;
                glue.ClosePopup();

                new DIZAYN_ProductionNotification_SelectScreen(dtProductTrees, "Ürün Ağacı Seçim", "Ürün Ağacı No").ShowDialog();
                if (DIZAYN_ProductionNotification_SelectScreen.IsSelected)
                    glue.EditValue = DIZAYN_ProductionNotification_SelectScreen.SelectedValue;
            }
        }

        /// <summary>
        /// The chosen machine fires glueClientCode_EditValueChanged, which recomputes the operation
        /// and job number.
        /// </summary>
        private void glueClientCode_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                GridLookUpEdit glue = sender as GridLookUpEdit;
                glue.ClosePopup();

                new DIZAYN_ProductionNotification_SelectScreen(dtClients, "Tezgah Seçim", "Tezgah Kodu").ShowDialog();
                if (DIZAYN_ProductionNotification_SelectScreen.IsSelected)
                    glue.EditValue = DIZAYN_ProductionNotification_SelectScreen.SelectedValue;
            }
        }

        /// <summary>
        /// Uses the work record table loaded in the constructor, keyed by record number.
        /// </summary>
        private void glueSubWorkNo_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                GridLookUpEdit glue = sender as GridLookUpEdit;
                glue.ClosePopup();

                new DIZAYN_ProductionNotification_SelectScreen(dtWorks, "Alt Çalışma Bildirimi Seçim", "Çalışma Bildirimi No").ShowDialog();
                if (DIZAYN_ProductionNotification_SelectScreen.IsSelected)
                    glue.EditValue = DIZAYN_ProductionNotification_SelectScreen.SelectedValue;
            }
        }

        /// <summary>
        /// Uses the same work record table and key column as glueSubWorkNo_Click, with a different
        /// dialog title.
        /// </summary>
        private void glueWorkNo_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                GridLookUpEdit glue = sender as GridLookUpEdit;
                glue.ClosePopup();

                new DIZAYN_ProductionNotification_SelectScreen(dtWorks, "Çalışma Bildirimi Seçim", "Çalışma Bildirimi No").ShowDialog();
                if (DIZAYN_ProductionNotification_SelectScreen.IsSelected)
                    glue.EditValue = DIZAYN_ProductionNotification_SelectScreen.SelectedValue;
            }
        }

        /// <summary>
        /// Choosing an operation may force the machine through glueOperationCode_EditValueChanged.
        /// </summary>
        private void glueOperationCode_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                GridLookUpEdit glue = sender as GridLookUpEdit;
                glue.ClosePopup();

                new DIZAYN_ProductionNotification_SelectScreen(dtOperations, "Operasyon Seçim", "Operasyon Kodu").ShowDialog();
                if (DIZAYN_ProductionNotification_SelectScreen.IsSelected)
                    glue.EditValue = DIZAYN_ProductionNotification_SelectScreen.SelectedValue;
            }
        }

        private void teControlLabelNo_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs after the control label editor loses focus with a valid value. It checks that the
        /// label exists and has a matching stock row, then fills the stock and fixed machine and
        /// operation codes.
        /// </summary>
        private void teControlLabelNo_Validated(object sender, EventArgs e)
        {
            // A null value, or text that is empty or only whitespace, skips both lookups and all
            // messages.
            if (teControlLabelNo.EditValue == null)
                return;
            if (string.IsNullOrWhiteSpace(teControlLabelNo.Text))
                return;
            
            // Only the first matching label row is used below, even if several share the code.
            DataTable dtMain = dbt.Run_RunSQLQueryERP("select * from D7KIDSLB WHERE KOD = '" + EscapeSql(teControlLabelNo.EditValue.ToString().Trim()) + "'", true);
            if (dtMain.Rows.Count == 0)
            {
                XtraMessageBox.Show(teControlLabelNo.EditValue.ToString().Trim() + " Numaralı Etiket Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The stock row must match the label's code, lot, serial number, warehouse, all
                // four locations and VRI_VR_R1. A difference in any one of them shows "stock not
                // found".
                DataTable dtStock =
                dbt.Run_RunSQLQueryERP("select * from STOK01 WHERE KOD = '" + EscapeSql(dtMain.Rows[0]["SKOD"].ToString().Trim()) + "' AND LOTNUMBER = '" + EscapeSql(dtMain.Rows[0]["LOTNUMBER"].ToString().Trim()) + "' " +
                "AND SERINO = '" + EscapeSql(dtMain.Rows[0]["SERINO"].ToString().Trim()) + "' AND AMBCODE = '" + EscapeSql(dtMain.Rows[0]["AMBCODE1"].ToString().Trim()) + "' AND LOCATION1 = '" + EscapeSql(dtMain.Rows[0]["LOCATION1"].ToString().Trim()) + "' " +
                "AND LOCATION2 = '" + EscapeSql(dtMain.Rows[0]["LOCATION2"].ToString().Trim()) + "' AND LOCATION2 = '" + EscapeSql(dtMain.Rows[0]["LOCATION2"].ToString().Trim()) + "' AND LOCATION3 = '" + EscapeSql(dtMain.Rows[0]["LOCATION3"].ToString().Trim()) + "' " +
                "AND LOCATION4 = '" + EscapeSql(dtMain.Rows[0]["LOCATION4"].ToString().Trim()) + "' AND VRI_VR_R1 = '" + EscapeSql(dtMain.Rows[0]["VRI_VR_R1"].ToString().Trim()) + "'", true);
                if (dtStock.Rows.Count == 0)
                {
                    XtraMessageBox.Show(teControlLabelNo.EditValue.ToString().Trim() + " Numaralı Etikete Ait Stok Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The machine is set before the operation because its handler clears the
                    // operation. The fixed operation assigned last therefore stays in place.
                    glueStockCode.EditValue = dtMain.Rows[0]["SKOD"].ToString().Trim();
                    glueClientCode.EditValue = "KK";
                    glueOperationCode.EditValue = "60";
                }
            }
        }
    }
}
