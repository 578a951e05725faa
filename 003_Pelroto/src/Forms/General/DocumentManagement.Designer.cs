namespace Pelroto.Forms.Sections.General
{
    partial class DocumentManagement
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.pnlDetail = new DevExpress.XtraEditors.PanelControl();
            this.gcDocuments = new DevExpress.XtraGrid.GridControl();
            this.gvDocuments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcLinkedDocuments = new DevExpress.XtraGrid.GridControl();
            this.gvLinkedDocuments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.riGlueLinkedDocument = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.riGlueLinkedDocumentView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcApproves = new DevExpress.XtraGrid.GridControl();
            this.gvApproves = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.riGlueSection = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.riGlueSectionView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.riGlueManager = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.riGlueManagerView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblApproves = new DevExpress.XtraEditors.LabelControl();
            this.btnAddApprove = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveApprove = new DevExpress.XtraEditors.SimpleButton();
            this.lblLinkedDocuments = new DevExpress.XtraEditors.LabelControl();
            this.btnAddLink = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveLink = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenFolder = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.labelDocumentNo = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentNo = new Pelroto.Classes.CustomTextEdit();
            this.labelDocumentName = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentName = new Pelroto.Classes.CustomTextEdit();
            this.labelFilePath = new DevExpress.XtraEditors.LabelControl();
            this.beFilePath = new Pelroto.Classes.CustomButtonEdit();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.labelActivePassive = new DevExpress.XtraEditors.LabelControl();
            this.ceActivePassive = new DevExpress.XtraEditors.CheckEdit();
            this.labelDocumentTypeCode = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentTypeCode = new Pelroto.Classes.CustomTextEdit();
            this.labelDocumentTypeName = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentTypeName = new Pelroto.Classes.CustomTextEdit();
            this.labelCertificateTypeCode = new DevExpress.XtraEditors.LabelControl();
            this.txtCertificateTypeCode = new Pelroto.Classes.CustomTextEdit();
            this.labelCertificateTypeName = new DevExpress.XtraEditors.LabelControl();
            this.txtCertificateTypeName = new Pelroto.Classes.CustomTextEdit();
            this.labelRevisionNo = new DevExpress.XtraEditors.LabelControl();
            this.txtRevisionNo = new Pelroto.Classes.CustomTextEdit();
            this.labelRevisionDate = new DevExpress.XtraEditors.LabelControl();
            this.deRevisionDate = new DevExpress.XtraEditors.DateEdit();
            this.labelRevisionNotes = new DevExpress.XtraEditors.LabelControl();
            this.txtRevisionNotes = new Pelroto.Classes.CustomTextEdit();
            this.labelReviewDate = new DevExpress.XtraEditors.LabelControl();
            this.deReviewDate = new DevExpress.XtraEditors.DateEdit();
            this.labelNextReviewDate = new DevExpress.XtraEditors.LabelControl();
            this.deNextReviewDate = new DevExpress.XtraEditors.DateEdit();
            this.labelStoragePlaceName = new DevExpress.XtraEditors.LabelControl();
            this.txtStoragePlaceName = new Pelroto.Classes.CustomTextEdit();
            this.labelStorageDuration = new DevExpress.XtraEditors.LabelControl();
            this.txtStorageDuration = new Pelroto.Classes.CustomTextEdit();
            this.labelNotes = new DevExpress.XtraEditors.LabelControl();
            this.meNotes = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLinkedDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLinkedDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGlueLinkedDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGlueLinkedDocumentView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcApproves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvApproves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGlueSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGlueSectionView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGlueManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGlueManagerView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceActivePassive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentTypeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateTypeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRevisionNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRevisionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRevisionNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReviewDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNextReviewDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoragePlaceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStorageDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnNew);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.pnlButtons.Controls.Add(this.btnOpenFile);
            this.pnlButtons.Controls.Add(this.btnOpenFolder);
            this.pnlButtons.Controls.Add(this.btnRefresh);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtons.Location = new System.Drawing.Point(0, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(1444, 44);
            this.pnlButtons.TabIndex = 0;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(6, 6);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 32);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(122, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 32);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(238, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 32);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Location = new System.Drawing.Point(354, 6);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(110, 32);
            this.btnOpenFile.TabIndex = 3;
            this.btnOpenFile.Text = "Dosyayı Aç";
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.Location = new System.Drawing.Point(470, 6);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new System.Drawing.Size(110, 32);
            this.btnOpenFolder.TabIndex = 4;
            this.btnOpenFolder.Text = "Klasörü Aç";
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(586, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(110, 32);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = "Yenile";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // gcDocuments
            // 
            this.gcDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDocuments.Location = new System.Drawing.Point(0, 44);
            this.gcDocuments.MainView = this.gvDocuments;
            this.gcDocuments.Name = "gcDocuments";
            this.gcDocuments.Size = new System.Drawing.Size(540, 717);
            this.gcDocuments.TabIndex = 1;
            this.gcDocuments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocuments});
            // 
            // gvDocuments
            // 
            this.gvDocuments.GridControl = this.gcDocuments;
            this.gvDocuments.Name = "gvDocuments";
            this.gvDocuments.OptionsView.ShowGroupPanel = false;
            this.gvDocuments.DoubleClick += new System.EventHandler(this.gvDocuments_DoubleClick);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.labelDocumentNo);
            this.pnlDetail.Controls.Add(this.txtDocumentNo);
            this.pnlDetail.Controls.Add(this.labelDocumentName);
            this.pnlDetail.Controls.Add(this.txtDocumentName);
            this.pnlDetail.Controls.Add(this.labelFilePath);
            this.pnlDetail.Controls.Add(this.beFilePath);
            this.pnlDetail.Controls.Add(this.labelDate);
            this.pnlDetail.Controls.Add(this.deDate);
            this.pnlDetail.Controls.Add(this.labelActivePassive);
            this.pnlDetail.Controls.Add(this.ceActivePassive);
            this.pnlDetail.Controls.Add(this.labelDocumentTypeCode);
            this.pnlDetail.Controls.Add(this.txtDocumentTypeCode);
            this.pnlDetail.Controls.Add(this.labelDocumentTypeName);
            this.pnlDetail.Controls.Add(this.txtDocumentTypeName);
            this.pnlDetail.Controls.Add(this.labelCertificateTypeCode);
            this.pnlDetail.Controls.Add(this.txtCertificateTypeCode);
            this.pnlDetail.Controls.Add(this.labelCertificateTypeName);
            this.pnlDetail.Controls.Add(this.txtCertificateTypeName);
            this.pnlDetail.Controls.Add(this.labelRevisionNo);
            this.pnlDetail.Controls.Add(this.txtRevisionNo);
            this.pnlDetail.Controls.Add(this.labelRevisionDate);
            this.pnlDetail.Controls.Add(this.deRevisionDate);
            this.pnlDetail.Controls.Add(this.labelRevisionNotes);
            this.pnlDetail.Controls.Add(this.txtRevisionNotes);
            this.pnlDetail.Controls.Add(this.labelReviewDate);
            this.pnlDetail.Controls.Add(this.deReviewDate);
            this.pnlDetail.Controls.Add(this.labelNextReviewDate);
            this.pnlDetail.Controls.Add(this.deNextReviewDate);
            this.pnlDetail.Controls.Add(this.labelStoragePlaceName);
            this.pnlDetail.Controls.Add(this.txtStoragePlaceName);
            this.pnlDetail.Controls.Add(this.labelStorageDuration);
            this.pnlDetail.Controls.Add(this.txtStorageDuration);
            this.pnlDetail.Controls.Add(this.labelNotes);
            this.pnlDetail.Controls.Add(this.meNotes);
            this.pnlDetail.Controls.Add(this.lblLinkedDocuments);
            this.pnlDetail.Controls.Add(this.btnAddLink);
            this.pnlDetail.Controls.Add(this.btnRemoveLink);
            this.pnlDetail.Controls.Add(this.gcLinkedDocuments);
            this.pnlDetail.Controls.Add(this.lblApproves);
            this.pnlDetail.Controls.Add(this.btnAddApprove);
            this.pnlDetail.Controls.Add(this.btnRemoveApprove);
            this.pnlDetail.Controls.Add(this.gcApproves);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDetail.Location = new System.Drawing.Point(540, 44);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(904, 717);
            this.pnlDetail.TabIndex = 2;
            // 
            // labelDocumentNo
            // 
            this.labelDocumentNo.Location = new System.Drawing.Point(8, 11);
            this.labelDocumentNo.Name = "labelDocumentNo";
            this.labelDocumentNo.Size = new System.Drawing.Size(160, 13);
            this.labelDocumentNo.TabIndex = 100;
            this.labelDocumentNo.Text = "Doküman No";
            // 
            // txtDocumentNo
            // 
            this.txtDocumentNo.Location = new System.Drawing.Point(176, 8);
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.txtDocumentNo.Size = new System.Drawing.Size(270, 20);
            this.txtDocumentNo.TabIndex = 0;
            // 
            // labelDocumentName
            // 
            this.labelDocumentName.Location = new System.Drawing.Point(8, 37);
            this.labelDocumentName.Name = "labelDocumentName";
            this.labelDocumentName.Size = new System.Drawing.Size(160, 13);
            this.labelDocumentName.TabIndex = 101;
            this.labelDocumentName.Text = "Doküman Adı";
            // 
            // txtDocumentName
            // 
            this.txtDocumentName.Location = new System.Drawing.Point(176, 34);
            this.txtDocumentName.Name = "txtDocumentName";
            this.txtDocumentName.Size = new System.Drawing.Size(270, 20);
            this.txtDocumentName.TabIndex = 1;
            // 
            // labelFilePath
            // 
            this.labelFilePath.Location = new System.Drawing.Point(8, 63);
            this.labelFilePath.Name = "labelFilePath";
            this.labelFilePath.Size = new System.Drawing.Size(160, 13);
            this.labelFilePath.TabIndex = 102;
            this.labelFilePath.Text = "Dosya";
            // 
            // beFilePath
            // 
            this.beFilePath.Location = new System.Drawing.Point(176, 60);
            this.beFilePath.Name = "beFilePath";
            this.beFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.beFilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beFilePath_ButtonClick);
            this.beFilePath.Size = new System.Drawing.Size(270, 20);
            this.beFilePath.TabIndex = 2;
            // 
            // labelDate
            // 
            this.labelDate.Location = new System.Drawing.Point(8, 89);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(160, 13);
            this.labelDate.TabIndex = 103;
            this.labelDate.Text = "Kayıt Tarihi";
            // 
            // deDate
            // 
            this.deDate.Location = new System.Drawing.Point(176, 86);
            this.deDate.Name = "deDate";
            this.deDate.EditValue = null;
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Size = new System.Drawing.Size(270, 20);
            this.deDate.TabIndex = 3;
            // 
            // labelActivePassive
            // 
            this.labelActivePassive.Location = new System.Drawing.Point(8, 115);
            this.labelActivePassive.Name = "labelActivePassive";
            this.labelActivePassive.Size = new System.Drawing.Size(160, 13);
            this.labelActivePassive.TabIndex = 104;
            this.labelActivePassive.Text = "Aktif / Pasif";
            // 
            // ceActivePassive
            // 
            this.ceActivePassive.Location = new System.Drawing.Point(176, 112);
            this.ceActivePassive.Name = "ceActivePassive";
            this.ceActivePassive.Properties.Caption = "";
            this.ceActivePassive.Size = new System.Drawing.Size(270, 20);
            this.ceActivePassive.TabIndex = 4;
            // 
            // labelDocumentTypeCode
            // 
            this.labelDocumentTypeCode.Location = new System.Drawing.Point(8, 141);
            this.labelDocumentTypeCode.Name = "labelDocumentTypeCode";
            this.labelDocumentTypeCode.Size = new System.Drawing.Size(160, 13);
            this.labelDocumentTypeCode.TabIndex = 105;
            this.labelDocumentTypeCode.Text = "Doküman Türü Kodu";
            // 
            // txtDocumentTypeCode
            // 
            this.txtDocumentTypeCode.Location = new System.Drawing.Point(176, 138);
            this.txtDocumentTypeCode.Name = "txtDocumentTypeCode";
            this.txtDocumentTypeCode.Size = new System.Drawing.Size(270, 20);
            this.txtDocumentTypeCode.TabIndex = 5;
            // 
            // labelDocumentTypeName
            // 
            this.labelDocumentTypeName.Location = new System.Drawing.Point(8, 167);
            this.labelDocumentTypeName.Name = "labelDocumentTypeName";
            this.labelDocumentTypeName.Size = new System.Drawing.Size(160, 13);
            this.labelDocumentTypeName.TabIndex = 106;
            this.labelDocumentTypeName.Text = "Doküman Türü Açıklaması";
            // 
            // txtDocumentTypeName
            // 
            this.txtDocumentTypeName.Location = new System.Drawing.Point(176, 164);
            this.txtDocumentTypeName.Name = "txtDocumentTypeName";
            this.txtDocumentTypeName.Size = new System.Drawing.Size(270, 20);
            this.txtDocumentTypeName.TabIndex = 6;
            // 
            // labelCertificateTypeCode
            // 
            this.labelCertificateTypeCode.Location = new System.Drawing.Point(8, 193);
            this.labelCertificateTypeCode.Name = "labelCertificateTypeCode";
            this.labelCertificateTypeCode.Size = new System.Drawing.Size(160, 13);
            this.labelCertificateTypeCode.TabIndex = 107;
            this.labelCertificateTypeCode.Text = "Sertifikasyon Türü Kodu";
            // 
            // txtCertificateTypeCode
            // 
            this.txtCertificateTypeCode.Location = new System.Drawing.Point(176, 190);
            this.txtCertificateTypeCode.Name = "txtCertificateTypeCode";
            this.txtCertificateTypeCode.Size = new System.Drawing.Size(270, 20);
            this.txtCertificateTypeCode.TabIndex = 7;
            // 
            // labelCertificateTypeName
            // 
            this.labelCertificateTypeName.Location = new System.Drawing.Point(8, 219);
            this.labelCertificateTypeName.Name = "labelCertificateTypeName";
            this.labelCertificateTypeName.Size = new System.Drawing.Size(160, 13);
            this.labelCertificateTypeName.TabIndex = 108;
            this.labelCertificateTypeName.Text = "Sertifikasyon Türü Açıklaması";
            // 
            // txtCertificateTypeName
            // 
            this.txtCertificateTypeName.Location = new System.Drawing.Point(176, 216);
            this.txtCertificateTypeName.Name = "txtCertificateTypeName";
            this.txtCertificateTypeName.Size = new System.Drawing.Size(270, 20);
            this.txtCertificateTypeName.TabIndex = 8;
            // 
            // labelRevisionNo
            // 
            this.labelRevisionNo.Location = new System.Drawing.Point(8, 245);
            this.labelRevisionNo.Name = "labelRevisionNo";
            this.labelRevisionNo.Size = new System.Drawing.Size(160, 13);
            this.labelRevisionNo.TabIndex = 109;
            this.labelRevisionNo.Text = "Revizyon No";
            // 
            // txtRevisionNo
            // 
            this.txtRevisionNo.Location = new System.Drawing.Point(176, 242);
            this.txtRevisionNo.Name = "txtRevisionNo";
            this.txtRevisionNo.Size = new System.Drawing.Size(270, 20);
            this.txtRevisionNo.TabIndex = 9;
            // 
            // labelRevisionDate
            // 
            this.labelRevisionDate.Location = new System.Drawing.Point(8, 271);
            this.labelRevisionDate.Name = "labelRevisionDate";
            this.labelRevisionDate.Size = new System.Drawing.Size(160, 13);
            this.labelRevisionDate.TabIndex = 110;
            this.labelRevisionDate.Text = "Revizyon Tarihi";
            // 
            // deRevisionDate
            // 
            this.deRevisionDate.Location = new System.Drawing.Point(176, 268);
            this.deRevisionDate.Name = "deRevisionDate";
            this.deRevisionDate.EditValue = null;
            this.deRevisionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deRevisionDate.Size = new System.Drawing.Size(270, 20);
            this.deRevisionDate.TabIndex = 10;
            // 
            // labelRevisionNotes
            // 
            this.labelRevisionNotes.Location = new System.Drawing.Point(8, 297);
            this.labelRevisionNotes.Name = "labelRevisionNotes";
            this.labelRevisionNotes.Size = new System.Drawing.Size(160, 13);
            this.labelRevisionNotes.TabIndex = 111;
            this.labelRevisionNotes.Text = "Revizyon Açıklaması";
            // 
            // txtRevisionNotes
            // 
            this.txtRevisionNotes.Location = new System.Drawing.Point(176, 294);
            this.txtRevisionNotes.Name = "txtRevisionNotes";
            this.txtRevisionNotes.Size = new System.Drawing.Size(270, 20);
            this.txtRevisionNotes.TabIndex = 11;
            // 
            // labelReviewDate
            // 
            this.labelReviewDate.Location = new System.Drawing.Point(8, 323);
            this.labelReviewDate.Name = "labelReviewDate";
            this.labelReviewDate.Size = new System.Drawing.Size(160, 13);
            this.labelReviewDate.TabIndex = 112;
            this.labelReviewDate.Text = "Gözden Geçirme Tarihi";
            // 
            // deReviewDate
            // 
            this.deReviewDate.Location = new System.Drawing.Point(176, 320);
            this.deReviewDate.Name = "deReviewDate";
            this.deReviewDate.EditValue = null;
            this.deReviewDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReviewDate.Size = new System.Drawing.Size(270, 20);
            this.deReviewDate.TabIndex = 12;
            // 
            // labelNextReviewDate
            // 
            this.labelNextReviewDate.Location = new System.Drawing.Point(8, 349);
            this.labelNextReviewDate.Name = "labelNextReviewDate";
            this.labelNextReviewDate.Size = new System.Drawing.Size(160, 13);
            this.labelNextReviewDate.TabIndex = 113;
            this.labelNextReviewDate.Text = "Sonraki Gözden Geçirme Tarihi";
            // 
            // deNextReviewDate
            // 
            this.deNextReviewDate.Location = new System.Drawing.Point(176, 346);
            this.deNextReviewDate.Name = "deNextReviewDate";
            this.deNextReviewDate.EditValue = null;
            this.deNextReviewDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deNextReviewDate.Size = new System.Drawing.Size(270, 20);
            this.deNextReviewDate.TabIndex = 13;
            // 
            // labelStoragePlaceName
            // 
            this.labelStoragePlaceName.Location = new System.Drawing.Point(8, 375);
            this.labelStoragePlaceName.Name = "labelStoragePlaceName";
            this.labelStoragePlaceName.Size = new System.Drawing.Size(160, 13);
            this.labelStoragePlaceName.TabIndex = 114;
            this.labelStoragePlaceName.Text = "Saklama Yeri";
            // 
            // txtStoragePlaceName
            // 
            this.txtStoragePlaceName.Location = new System.Drawing.Point(176, 372);
            this.txtStoragePlaceName.Name = "txtStoragePlaceName";
            this.txtStoragePlaceName.Size = new System.Drawing.Size(270, 20);
            this.txtStoragePlaceName.TabIndex = 14;
            // 
            // labelStorageDuration
            // 
            this.labelStorageDuration.Location = new System.Drawing.Point(8, 401);
            this.labelStorageDuration.Name = "labelStorageDuration";
            this.labelStorageDuration.Size = new System.Drawing.Size(160, 13);
            this.labelStorageDuration.TabIndex = 115;
            this.labelStorageDuration.Text = "Saklama Süresi";
            // 
            // txtStorageDuration
            // 
            this.txtStorageDuration.Location = new System.Drawing.Point(176, 398);
            this.txtStorageDuration.Name = "txtStorageDuration";
            this.txtStorageDuration.Size = new System.Drawing.Size(270, 20);
            this.txtStorageDuration.TabIndex = 15;
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(8, 427);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(160, 13);
            this.labelNotes.TabIndex = 116;
            this.labelNotes.Text = "Açıklama";
            // 
            // meNotes
            // 
            this.meNotes.Location = new System.Drawing.Point(176, 424);
            this.meNotes.Name = "meNotes";
            this.meNotes.Size = new System.Drawing.Size(270, 60);
            this.meNotes.TabIndex = 16;
            // 
            // lblLinkedDocuments
            // 
            this.lblLinkedDocuments.Location = new System.Drawing.Point(8, 500);
            this.lblLinkedDocuments.Name = "lblLinkedDocuments";
            this.lblLinkedDocuments.Size = new System.Drawing.Size(160, 13);
            this.lblLinkedDocuments.TabIndex = 200;
            this.lblLinkedDocuments.Text = "Bağlı Dokümanlar";
            // 
            // btnAddLink
            // 
            this.btnAddLink.Location = new System.Drawing.Point(176, 494);
            this.btnAddLink.Name = "btnAddLink";
            this.btnAddLink.Size = new System.Drawing.Size(130, 24);
            this.btnAddLink.TabIndex = 201;
            this.btnAddLink.Text = "Satır Ekle";
            this.btnAddLink.Click += new System.EventHandler(this.btnAddLink_Click);
            // 
            // btnRemoveLink
            // 
            this.btnRemoveLink.Location = new System.Drawing.Point(316, 494);
            this.btnRemoveLink.Name = "btnRemoveLink";
            this.btnRemoveLink.Size = new System.Drawing.Size(130, 24);
            this.btnRemoveLink.TabIndex = 202;
            this.btnRemoveLink.Text = "Satır Sil";
            this.btnRemoveLink.Click += new System.EventHandler(this.btnRemoveLink_Click);
            // 
            // gcLinkedDocuments
            // 
            this.gcLinkedDocuments.Location = new System.Drawing.Point(8, 524);
            this.gcLinkedDocuments.MainView = this.gvLinkedDocuments;
            this.gcLinkedDocuments.Name = "gcLinkedDocuments";
            this.gcLinkedDocuments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riGlueLinkedDocument});
            this.gcLinkedDocuments.Size = new System.Drawing.Size(438, 185);
            this.gcLinkedDocuments.TabIndex = 203;
            this.gcLinkedDocuments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLinkedDocuments});
            // 
            // gvLinkedDocuments
            // 
            this.gvLinkedDocuments.GridControl = this.gcLinkedDocuments;
            this.gvLinkedDocuments.Name = "gvLinkedDocuments";
            this.gvLinkedDocuments.OptionsView.ShowGroupPanel = false;
            this.gvLinkedDocuments.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvLinkedDocuments_CellValueChanged);
            // 
            // riGlueLinkedDocument
            // 
            this.riGlueLinkedDocument.AutoHeight = false;
            this.riGlueLinkedDocument.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riGlueLinkedDocument.Name = "riGlueLinkedDocument";
            this.riGlueLinkedDocument.PopupView = this.riGlueLinkedDocumentView;
            // 
            // riGlueLinkedDocumentView
            // 
            this.riGlueLinkedDocumentView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.riGlueLinkedDocumentView.Name = "riGlueLinkedDocumentView";
            this.riGlueLinkedDocumentView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.riGlueLinkedDocumentView.OptionsView.ShowGroupPanel = false;
            // 
            // lblApproves
            // 
            this.lblApproves.Location = new System.Drawing.Point(458, 11);
            this.lblApproves.Name = "lblApproves";
            this.lblApproves.Size = new System.Drawing.Size(160, 13);
            this.lblApproves.TabIndex = 300;
            this.lblApproves.Text = "Onaylar";
            // 
            // btnAddApprove
            // 
            this.btnAddApprove.Location = new System.Drawing.Point(626, 5);
            this.btnAddApprove.Name = "btnAddApprove";
            this.btnAddApprove.Size = new System.Drawing.Size(130, 24);
            this.btnAddApprove.TabIndex = 301;
            this.btnAddApprove.Text = "Satır Ekle";
            this.btnAddApprove.Click += new System.EventHandler(this.btnAddApprove_Click);
            // 
            // btnRemoveApprove
            // 
            this.btnRemoveApprove.Location = new System.Drawing.Point(766, 5);
            this.btnRemoveApprove.Name = "btnRemoveApprove";
            this.btnRemoveApprove.Size = new System.Drawing.Size(130, 24);
            this.btnRemoveApprove.TabIndex = 302;
            this.btnRemoveApprove.Text = "Satır Sil";
            this.btnRemoveApprove.Click += new System.EventHandler(this.btnRemoveApprove_Click);
            // 
            // gcApproves
            // 
            this.gcApproves.Location = new System.Drawing.Point(458, 35);
            this.gcApproves.MainView = this.gvApproves;
            this.gcApproves.Name = "gcApproves";
            this.gcApproves.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riGlueSection,
            this.riGlueManager});
            this.gcApproves.Size = new System.Drawing.Size(438, 674);
            this.gcApproves.TabIndex = 303;
            this.gcApproves.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvApproves});
            // 
            // gvApproves
            // 
            this.gvApproves.GridControl = this.gcApproves;
            this.gvApproves.Name = "gvApproves";
            this.gvApproves.OptionsView.ShowGroupPanel = false;
            this.gvApproves.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvApproves_CellValueChanged);
            // 
            // riGlueSection
            // 
            this.riGlueSection.AutoHeight = false;
            this.riGlueSection.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riGlueSection.Name = "riGlueSection";
            this.riGlueSection.PopupView = this.riGlueSectionView;
            // 
            // riGlueSectionView
            // 
            this.riGlueSectionView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.riGlueSectionView.Name = "riGlueSectionView";
            this.riGlueSectionView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.riGlueSectionView.OptionsView.ShowGroupPanel = false;
            // 
            // riGlueManager
            // 
            this.riGlueManager.AutoHeight = false;
            this.riGlueManager.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riGlueManager.Name = "riGlueManager";
            this.riGlueManager.PopupView = this.riGlueManagerView;
            // 
            // riGlueManagerView
            // 
            this.riGlueManagerView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.riGlueManagerView.Name = "riGlueManagerView";
            this.riGlueManagerView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.riGlueManagerView.OptionsView.ShowGroupPanel = false;
            // 
            // DocumentManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1444, 761);
            this.Controls.Add(this.gcDocuments);
            this.Controls.Add(this.pnlDetail);
            this.Controls.Add(this.pnlButtons);
            this.Name = "DocumentManagement";
            this.Text = "Doküman Yönetimi";
            this.Load += new System.EventHandler(this.DocumentManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLinkedDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLinkedDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGlueLinkedDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGlueLinkedDocumentView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcApproves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvApproves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGlueSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGlueSectionView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGlueManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGlueManagerView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceActivePassive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentTypeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateTypeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRevisionNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRevisionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRevisionNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReviewDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNextReviewDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoragePlaceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStorageDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotes.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.PanelControl pnlDetail;
        private DevExpress.XtraGrid.GridControl gcDocuments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocuments;
        private DevExpress.XtraGrid.GridControl gcLinkedDocuments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLinkedDocuments;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riGlueLinkedDocument;
        private DevExpress.XtraGrid.Views.Grid.GridView riGlueLinkedDocumentView;
        private DevExpress.XtraEditors.LabelControl lblLinkedDocuments;
        private DevExpress.XtraGrid.GridControl gcApproves;
        private DevExpress.XtraGrid.Views.Grid.GridView gvApproves;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riGlueSection;
        private DevExpress.XtraGrid.Views.Grid.GridView riGlueSectionView;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riGlueManager;
        private DevExpress.XtraGrid.Views.Grid.GridView riGlueManagerView;
        private DevExpress.XtraEditors.LabelControl lblApproves;
        private DevExpress.XtraEditors.SimpleButton btnAddApprove;
        private DevExpress.XtraEditors.SimpleButton btnRemoveApprove;
        private DevExpress.XtraEditors.SimpleButton btnAddLink;
        private DevExpress.XtraEditors.SimpleButton btnRemoveLink;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnOpenFile;
        private DevExpress.XtraEditors.SimpleButton btnOpenFolder;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.LabelControl labelDocumentNo;
        private Pelroto.Classes.CustomTextEdit txtDocumentNo;
        private DevExpress.XtraEditors.LabelControl labelDocumentName;
        private Pelroto.Classes.CustomTextEdit txtDocumentName;
        private DevExpress.XtraEditors.LabelControl labelFilePath;
        private Pelroto.Classes.CustomButtonEdit beFilePath;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.LabelControl labelActivePassive;
        private DevExpress.XtraEditors.CheckEdit ceActivePassive;
        private DevExpress.XtraEditors.LabelControl labelDocumentTypeCode;
        private Pelroto.Classes.CustomTextEdit txtDocumentTypeCode;
        private DevExpress.XtraEditors.LabelControl labelDocumentTypeName;
        private Pelroto.Classes.CustomTextEdit txtDocumentTypeName;
        private DevExpress.XtraEditors.LabelControl labelCertificateTypeCode;
        private Pelroto.Classes.CustomTextEdit txtCertificateTypeCode;
        private DevExpress.XtraEditors.LabelControl labelCertificateTypeName;
        private Pelroto.Classes.CustomTextEdit txtCertificateTypeName;
        private DevExpress.XtraEditors.LabelControl labelRevisionNo;
        private Pelroto.Classes.CustomTextEdit txtRevisionNo;
        private DevExpress.XtraEditors.LabelControl labelRevisionDate;
        private DevExpress.XtraEditors.DateEdit deRevisionDate;
        private DevExpress.XtraEditors.LabelControl labelRevisionNotes;
        private Pelroto.Classes.CustomTextEdit txtRevisionNotes;
        private DevExpress.XtraEditors.LabelControl labelReviewDate;
        private DevExpress.XtraEditors.DateEdit deReviewDate;
        private DevExpress.XtraEditors.LabelControl labelNextReviewDate;
        private DevExpress.XtraEditors.DateEdit deNextReviewDate;
        private DevExpress.XtraEditors.LabelControl labelStoragePlaceName;
        private Pelroto.Classes.CustomTextEdit txtStoragePlaceName;
        private DevExpress.XtraEditors.LabelControl labelStorageDuration;
        private Pelroto.Classes.CustomTextEdit txtStorageDuration;
        private DevExpress.XtraEditors.LabelControl labelNotes;
        private DevExpress.XtraEditors.MemoEdit meNotes;
    }
}
