/*
 * Lets a user list, create, edit, delete and open the documents of one section, with each action
 * enabled by the user's document authority for that section. Load reads the section id and the
 * authority, fills the section and user lookups, starts a blank document and lists the section's
 * documents. Every edit works on the shared Document field. ShowDocument copies it into the
 * editors and binds its linked-document and approval lists to the two grids. Save copies the
 * editors back, prunes and renumbers those lists, saves, then reloads both the list and the saved
 * document, and double-clicking a listed row loads a document the same way.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using Pelroto.Models;
using Pelroto.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.General
{
    /// <summary>
    /// Document management of one section: the nav item passes the section id in AccessibleName.
    /// Lists the section's documents, edits the chosen one with its linked documents and approval
    /// steps, and opens its file or folder, each as far as the user's document authority for the
    /// section allows.
    /// </summary>
    public partial class DocumentManagement : CustomXtraForm
    {
        private DBTasks dbt = new DBTasks();
        private UsefulFunctions uf = new UsefulFunctions();

        /// <summary>
        /// Zero when AccessibleName is missing or not a number, since TryParse then sets it to 0;
        /// both the document list and a new document's section use this value.
        /// </summary>
        private int SectionId;
        /// <summary>
        /// Null when the user has no authority entry for the section; HasAuthority then denies
        /// every right.
        /// </summary>
        private DOCUMENT_Authority Authority;
        /// <summary>
        /// The document being edited. ShowDocument replaces it, while the add and remove buttons
        /// and Save change its lists in place, and the grids show those changes because they are
        /// bound to the same lists.
        /// </summary>
        private DOCUMENT_Document Document;
        /// <summary>
        /// Source of the linked-document lookup; gvLinkedDocuments_CellValueChanged copies a chosen
        /// entry's details from it.
        /// </summary>
        private List<DOCUMENT_DocumentListModel> DocumentList;
        /// <summary>
        /// Kept so the approval grid can turn a chosen section or manager id into its name.
        /// </summary>
        private DataTable Sections, Managers;

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F1 with no modifier opens help for this form, keyed by its Name; the key still goes
            // on to the base handling.
            if (ModifierKeys == Keys.None && keyData == Keys.F1) new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        public DocumentManagement()
        {
            InitializeComponent();
        }

        private void DocumentManagement_Load(object sender, EventArgs e)
        {
            int.TryParse(AccessibleName, out SectionId);
            // A missing authority list counts as empty, so Authority becomes null instead of
            // throwing; when several entries match the section, only the first one counts.
            Authority = (Login.CurrentUser.DocumentAuthorityList ?? new List<DOCUMENT_Authority>()).FirstOrDefault(x => x.SectionId == SectionId);

            // Full authority turns on every button; otherwise each button follows its own right.
            btnNew.Enabled = btnSave.Enabled = HasAuthority(a => a.CanSave);
            btnDelete.Enabled = HasAuthority(a => a.CanDelete);
            btnOpenFile.Enabled = HasAuthority(a => a.CanAccessFile);
            btnOpenFolder.Enabled = HasAuthority(a => a.CanAccessFolder);
            // Editing linked documents and approval steps follows the save right, since only Save
            // writes them.
            btnAddLink.Enabled = btnRemoveLink.Enabled = btnAddApprove.Enabled = btnRemoveApprove.Enabled = btnSave.Enabled;

            // An approval step names a section and the manager who approves for it.
            riGlueSection.DataSource = Sections = dbt.List_GetSectionList();
            // gvApproves_CellValueChanged reads these same column names from Sections and
            // Managers, so the names passed here and used there must stay alike.
            uf.PrepareRepositoryItemGridLookUpEdit(riGlueSection, "Bölüm Id", "Bölüm Adı");
            riGlueManager.DataSource = Managers = dbt.List_GetUserList();
            uf.PrepareRepositoryItemGridLookUpEdit(riGlueManager, "Kullanıcı Id", "Kullanıcı Adı");
            uf.PrepareDateEdit(deDate);
            // NewDocument runs before ListDocuments, so Document is never null once the form has
            // loaded; the add buttons use it without a null check.
            NewDocument();
            ListDocuments();
        }

        private bool HasAuthority(Func<DOCUMENT_Authority, bool> right)
        {
            // True only with an authority entry for the section and either full authority or the
            // right the caller picks; e.g. FullAuthority false and CanDelete true gives true for a
            // => a.CanDelete.
            return Authority != null && (Authority.FullAuthority || right(Authority));
        }

        /// <summary>
        /// Reads the section's documents into the list and the linked-document lookup.
        /// </summary>
        private void ListDocuments()
        {
            DataTable dt;
            try
            {
                // Only the two section arguments come from the form; every other argument is a
                // fixed value, so each call asks for the same set of this section's documents.
                dt = dbt.Document_ListDocuments("", "ZZZZZZZZZZZZZZZZZZZZ", "1900-01-01", "9999-12-31", "", "ZZZZZZZZZZZZZZZZZZZZ", "", "ZZZZZZZZZZZZZZZZZZZZ", SectionId, SectionId, int.MinValue, int.MaxValue);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure the grid keeps its previous rows and the linked-document lookup is
                // not refreshed.
                return;
            }
            // Clearing the source and the columns first lets the grid build its columns from the
            // new table instead of keeping the old ones.
            gcDocuments.DataSource = null;
            gvDocuments.Columns.Clear();
            gcDocuments.DataSource = dt;
            uf.PrepareGrid(Login.CurrentUser, gcDocuments);
            gvDocuments.OptionsView.ShowFooter = false;

            // A null result becomes an empty list, so the lookup and the cell-change handler can
            // use it without a null check.
            DocumentList = dbt.Document_ListDocumentsGridLookUp() ?? new List<DOCUMENT_DocumentListModel>();
            riGlueLinkedDocument.DataSource = DocumentList;
            uf.PrepareRepositoryItemGridLookUpEdit(riGlueLinkedDocument, "Id", "DocumentName");
        }

        private void gvDocuments_DoubleClick(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            // Ignores double-clicks that are not on a data row, including clicks on the filter
            // row.
            if (view.FocusedRowHandle < 0 || view.IsFilterRow(view.FocusedRowHandle))
                return;
            object id = view.GetRowCellValue(view.FocusedRowHandle, "Id");
            if (id == null || id == DBNull.Value)
                return;

            DOCUMENT_Document document = dbt.Document_GetDocument(Convert.ToInt32(id));
            // Null means the error has already been shown by Document_GetDocument.
            if (document != null)
                ShowDocument(document);
        }

        private void NewDocument()
        {
            // A blank document starts dated now, active, at revision 0 and with empty lists, and
            // has no Id, which Save treats as a new record.
            DOCUMENT_Document document = new DOCUMENT_Document();
            document.Main = new DOCUMENT_Main();
            document.Main.Date = DateTime.Now;
            document.Main.ActivePassive = true;
            document.Main.RevisionNo = 0;
            document.BottomDocuments = new BindingList<DOCUMENT_LinkedDocument>();
            document.TopDocuments = new BindingList<DOCUMENT_LinkedDocument>();
            document.Approves = new BindingList<DOCUMENT_Approve>();
            ShowDocument(document);
        }

        private void ShowDocument(DOCUMENT_Document document)
        {
            Document = document;
            DOCUMENT_Main m = document.Main;
            txtDocumentNo.EditValue = m.DocumentNo;
            txtDocumentName.EditValue = m.DocumentName;
            beFilePath.EditValue = m.FilePath;
            deDate.EditValue = m.Date;
            // A null active flag shows as unticked.
            ceActivePassive.Checked = m.ActivePassive ?? false;
            txtDocumentTypeCode.EditValue = m.DocumentTypeCode;
            txtDocumentTypeName.EditValue = m.DocumentTypeName;
            txtCertificateTypeCode.EditValue = m.CertificateTypeCode;
            txtCertificateTypeName.EditValue = m.CertificateTypeName;
            txtRevisionNo.EditValue = m.RevisionNo;
            deRevisionDate.EditValue = m.RevisionDate;
            txtRevisionNotes.EditValue = m.RevisionNotes;
            deReviewDate.EditValue = m.ReviewDate;
            deNextReviewDate.EditValue = m.NextReviewDate;
            txtStoragePlaceName.EditValue = m.StoragePlaceName;
            txtStorageDuration.EditValue = m.StorageDuration;
            meNotes.EditValue = m.Notes;

            // Lists missing from a loaded document are created, so the grids and the add buttons
            // always have a list to work on; TopDocuments is not shown or edited here.
            if (Document.BottomDocuments == null)
                Document.BottomDocuments = new BindingList<DOCUMENT_LinkedDocument>();
            if (Document.Approves == null)
                Document.Approves = new BindingList<DOCUMENT_Approve>();
            // The columns are rebuilt for each newly bound list, so the lookup editors must be
            // attached again after every bind; the null checks cover a column that is not
            // generated.
            gcLinkedDocuments.DataSource = null;
            gvLinkedDocuments.Columns.Clear();
            gcLinkedDocuments.DataSource = Document.BottomDocuments;
            if (gvLinkedDocuments.Columns["LinkedDocumentId"] != null)
                gvLinkedDocuments.Columns["LinkedDocumentId"].ColumnEdit = riGlueLinkedDocument;
            // The grids are editable only when the user can save.
            gvLinkedDocuments.OptionsBehavior.Editable = btnSave.Enabled;
            gcApproves.DataSource = null;
            gvApproves.Columns.Clear();
            gcApproves.DataSource = Document.Approves;
            if (gvApproves.Columns["SectionId"] != null)
                gvApproves.Columns["SectionId"].ColumnEdit = riGlueSection;
            if (gvApproves.Columns["ManagerUserId"] != null)
                gvApproves.Columns["ManagerUserId"].ColumnEdit = riGlueManager;
            gvApproves.OptionsBehavior.Editable = btnSave.Enabled;
        }

        private DateTime? DateValue(DateEdit de)
        {
            // Null or DBNull editor values become null, so an empty date is stored as no date.
            return de.EditValue == null || de.EditValue == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(de.EditValue);
        }

        private string TextValue(BaseEdit edit)
        {
            // Blank or whitespace-only text becomes null and any other text is trimmed; e.g. "
            // A-12 " becomes "A-12".
            return string.IsNullOrWhiteSpace(edit.Text) ? null : edit.Text.Trim();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewDocument();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The document number and name are required; nothing on Document changes until all
            // checks pass.
            if (string.IsNullOrWhiteSpace(txtDocumentNo.Text))
            {
                XtraMessageBox.Show("Doküman No Girin.", strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtDocumentName.Text))
            {
                XtraMessageBox.Show("Doküman Adı Girin.", strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int revisionNo = 0;
            // An empty revision number saves as 0, while text that is not a whole number stops the
            // save; e.g. "2" gives 2 and "2a" shows an error.
            if (!string.IsNullOrWhiteSpace(txtRevisionNo.Text) && !int.TryParse(txtRevisionNo.Text.Trim(), out revisionNo))
            {
                XtraMessageBox.Show("Revizyon No Sayı Olmalı.", strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Ends any open cell edit so that the value being typed reaches its bound row before
            // the lists are pruned and saved.
            gvLinkedDocuments.CloseEditor();
            gvApproves.CloseEditor();

            // Values are written into the existing Main object, so an existing document keeps its
            // Id and any fields this form does not show.
            DOCUMENT_Main m = Document.Main;
            m.DocumentNo = TextValue(txtDocumentNo);
            m.DocumentName = TextValue(txtDocumentName);
            m.FilePath = TextValue(beFilePath);
            m.Date = DateValue(deDate);
            m.ActivePassive = ceActivePassive.Checked;
            m.DocumentTypeCode = TextValue(txtDocumentTypeCode);
            m.DocumentTypeName = TextValue(txtDocumentTypeName);
            m.CertificateTypeCode = TextValue(txtCertificateTypeCode);
            m.CertificateTypeName = TextValue(txtCertificateTypeName);
            m.RevisionNo = revisionNo;
            m.RevisionDate = DateValue(deRevisionDate);
            m.RevisionNotes = TextValue(txtRevisionNotes);
            m.ReviewDate = DateValue(deReviewDate);
            m.NextReviewDate = DateValue(deNextReviewDate);
            m.StoragePlaceName = TextValue(txtStoragePlaceName);
            m.StorageDuration = TextValue(txtStorageDuration);
            m.Notes = TextValue(meNotes);
            // A new document belongs to this screen's section and to the user who prepares it.
            if (m.Id == null)
            {
                m.RelatedSectionId = SectionId;
                m.RelatedSectionName = Authority == null ? null : Authority.SectionCaption;
                m.PreparedUserId = Login.CurrentUser.UserId;
                m.PreparedUsername = Login.CurrentUser.Username;
                // FirstPublishDate is filled only when empty and takes the document date just
                // read, so a null date leaves it null.
                if (m.FirstPublishDate == null)
                    m.FirstPublishDate = m.Date;
            }

            // Rows without a linked document are dropped; the others are numbered in order.
            foreach (DOCUMENT_LinkedDocument link in Document.BottomDocuments.Where(x => x.LinkedDocumentId == null).ToList())
                Document.BottomDocuments.Remove(link);
            // E.g. three rows linking 5, nothing and 8 become two rows, numbered 1 and 2.
            for (int i = 0; i < Document.BottomDocuments.Count; i++)
                Document.BottomDocuments[i].RowNumber = i + 1;
            // Approval steps with neither a section nor a manager are dropped the same way.
            foreach (DOCUMENT_Approve approve in Document.Approves.Where(x => x.SectionId == null && x.ManagerUserId == null).ToList())
                Document.Approves.Remove(approve);
            // A step is kept if it has either a section or a manager; e.g. a step with only a
            // manager stays and takes the next number.
            for (int i = 0; i < Document.Approves.Count; i++)
                Document.Approves[i].RowNumber = i + 1;

            // The save call receives the pruned lists, so rows that were dropped are not sent.
            ResultModel result = dbt.Document_SaveDocument(Document);
            if (result.ResultBit)
            {
                XtraMessageBox.Show(result.ResultStr, strings.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ListDocuments();
                // If m.Id is still null after the save, id 0 is requested; a null result leaves
                // the edited document on screen.
                DOCUMENT_Document saved = dbt.Document_GetDocument(m.Id ?? 0);
                if (saved != null)
                    ShowDocument(saved);
            }
            else
                XtraMessageBox.Show(result.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only a document that has an Id can be deleted.
            if (Document == null || Document.Main.Id == null)
                return;
            if (XtraMessageBox.Show(Document.Main.DocumentNo + " Numaralı Doküman Silinsin mi?", strings.MSG_QUESTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            ResultModel result = dbt.Document_DeleteDocument(Document);
            if (result.ResultBit)
            {
                XtraMessageBox.Show(result.ResultStr, strings.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a delete, the form starts a blank document and lists again so the deleted
                // one is gone from both.
                NewDocument();
                ListDocuments();
            }
            else
                XtraMessageBox.Show(result.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            // Uses the path currently in the editor, which may not be saved yet.
            string file = TextValue(beFilePath);
            if (file == null || !File.Exists(file))
            {
                XtraMessageBox.Show("Dosya Bulunamadı.", strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            new DocumentViewer(file).ShowDialog();
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            string file = TextValue(beFilePath);
            // A path that is itself a folder opens as it is; a path naming a file opens the folder
            // that contains it.
            string folder = file == null ? null : Directory.Exists(file) ? file : Path.GetDirectoryName(file);
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                XtraMessageBox.Show("Klasör Bulunamadı.", strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Starting a folder path lets the shell open it in its file browser.
            Process.Start(folder);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ListDocuments();
        }

        private void beFilePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A path can be picked only when the user may save, matching the editable grids.
            if (!btnSave.Enabled)
                return;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                    beFilePath.EditValue = ofd.FileName;
            }
        }

        private void btnAddLink_Click(object sender, EventArgs e)
        {
            // A new row carries the document's Id, which is null for an unsaved document; Save
            // drops the row if no linked document is chosen.
            Document.BottomDocuments.Add(new DOCUMENT_LinkedDocument { DocumentId = Document.Main.Id });
        }

        private void btnRemoveLink_Click(object sender, EventArgs e)
        {
            if (gvLinkedDocuments.FocusedRowHandle < 0)
                return;
            DOCUMENT_LinkedDocument link = gvLinkedDocuments.GetRow(gvLinkedDocuments.FocusedRowHandle) as DOCUMENT_LinkedDocument;
            if (link != null)
                Document.BottomDocuments.Remove(link);
        }

        /// <summary>
        /// The name, path, type and revision shown beside a linked document come from the chosen
        /// document.
        /// </summary>
        private void gvLinkedDocuments_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only a change of the chosen document triggers the copy.
            if (e.Column.FieldName != "LinkedDocumentId")
                return;
            DOCUMENT_LinkedDocument link = gvLinkedDocuments.GetRow(e.RowHandle) as DOCUMENT_LinkedDocument;
            // The null check on link sits inside the lambda, so a missing row just finds nothing
            // instead of throwing.
            DOCUMENT_DocumentListModel linked = DocumentList.FirstOrDefault(x => link != null && x.Id == link.LinkedDocumentId);
            if (link == null || linked == null)
                return;
            link.DocumentNo = linked.DocumentNo;
            link.DocumentName = linked.DocumentName;
            link.FilePath = linked.FilePath;
            link.DocumentTypeName = linked.DocumentTypeName;
            link.RevisionDate = linked.RevisionDate;
            link.RevisionNo = linked.RevisionNo;
            // Redraws the row so the copied values show at once.
            gvLinkedDocuments.RefreshRow(e.RowHandle);
        }

        private void btnAddApprove_Click(object sender, EventArgs e)
        {
            // Like a new link, a new step carries the document's Id and is dropped on save if it
            // names no section or manager.
            Document.Approves.Add(new DOCUMENT_Approve { DocumentId = Document.Main.Id });
        }

        private void btnRemoveApprove_Click(object sender, EventArgs e)
        {
            if (gvApproves.FocusedRowHandle < 0)
                return;
            DOCUMENT_Approve approve = gvApproves.GetRow(gvApproves.FocusedRowHandle) as DOCUMENT_Approve;
            if (approve != null)
                Document.Approves.Remove(approve);
        }

        /// <summary>
        /// The section's and the manager's names come from the chosen rows; ticking the approval
        /// dates it, clearing it clears the date.
        /// </summary>
        private void gvApproves_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DOCUMENT_Approve approve = gvApproves.GetRow(e.RowHandle) as DOCUMENT_Approve;
            if (approve == null)
                return;
            // Equals(object, object) compares the boxed values, so ids match only when their types
            // agree as well as their values; when nothing matches, the name is set to null.
            if (e.Column.FieldName == "SectionId")
                approve.SectionName = Sections?.AsEnumerable().Where(r => Equals(r["Bölüm Id"], approve.SectionId)).Select(r => r["Bölüm Adı"].ToString()).FirstOrDefault();
            else if (e.Column.FieldName == "ManagerUserId")
                approve.ManagerUsername = Managers?.AsEnumerable().Where(r => Equals(r["Kullanıcı Id"], approve.ManagerUserId)).Select(r => r["Kullanıcı Adı"].ToString()).FirstOrDefault();
            else if (e.Column.FieldName == "Approve")
                approve.ApproveDate = approve.Approve == true ? DateTime.Now : (DateTime?)null;
            // Redraws the row so the looked-up name or the approval date shows at once.
            gvApproves.RefreshRow(e.RowHandle);
        }
    }
}
