namespace Pelroto.Management.UserManagement
{
    partial class UserAdd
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

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.bwUserAdd = new System.ComponentModel.BackgroundWorker();
            this.ceStatus = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.pePicture = new DevExpress.XtraEditors.PictureEdit();
            this.labelPicture = new DevExpress.XtraEditors.LabelControl();
            this.labelEMail = new DevExpress.XtraEditors.LabelControl();
            this.txtEMail = new Pelroto.Classes.CustomTextEdit();
            this.labelPhoneNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneNumber = new Pelroto.Classes.CustomTextEdit();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.labelUsername = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new Pelroto.Classes.CustomTextEdit();
            this.txtUsername = new Pelroto.Classes.CustomTextEdit();
            this.labelSurname = new DevExpress.XtraEditors.LabelControl();
            this.txtSurname = new Pelroto.Classes.CustomTextEdit();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new Pelroto.Classes.CustomTextEdit();
            this.labelCompanyId = new DevExpress.XtraEditors.LabelControl();
            this.glueCompanyId = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSectionFormList = new DevExpress.XtraGrid.GridControl();
            this.gvSectionFormList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelCompanyAdmin = new DevExpress.XtraEditors.LabelControl();
            this.ceCompanyAdmin = new DevExpress.XtraEditors.CheckEdit();
            this.btnShowHidePassword = new DevExpress.XtraEditors.SimpleButton();
            this.gcSubCompanies = new DevExpress.XtraGrid.GridControl();
            this.gvSubCompanies = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelCOM = new DevExpress.XtraEditors.LabelControl();
            this.ceCOM = new DevExpress.XtraEditors.CheckEdit();
            this.glueSectionId = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelSectionId = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpMain = new DevExpress.XtraTab.XtraTabPage();
            this.labelIsSectionManager = new DevExpress.XtraEditors.LabelControl();
            this.ceIsSectionManager = new DevExpress.XtraEditors.CheckEdit();
            this.txtERPPassword = new Pelroto.Classes.CustomTextEdit();
            this.labelERPPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtERPUsername = new Pelroto.Classes.CustomTextEdit();
            this.labelERPUsername = new DevExpress.XtraEditors.LabelControl();
            this.xtpDocument = new DevExpress.XtraTab.XtraTabPage();
            this.gcDocumentAuthorities = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentAuthorities = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ceStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pePicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCompanyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSectionFormList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSectionFormList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCompanyAdmin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSubCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueSectionId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsSectionManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtERPPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtERPUsername.Properties)).BeginInit();
            this.xtpDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDocumentAuthorities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentAuthorities)).BeginInit();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(10, 88);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(56, 13);
            this.labelStatus.TabIndex = 50;
            this.labelStatus.Text = "Aktif / Pasif";
            // 
            // bwUserAdd
            // 
            this.bwUserAdd.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwUserAdd_DoWork);
            this.bwUserAdd.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwUserAdd_RunWorkerCompleted);
            // 
            // ceStatus
            // 
            this.ceStatus.Location = new System.Drawing.Point(111, 85);
            this.ceStatus.Name = "ceStatus";
            this.ceStatus.Properties.Caption = "";
            this.ceStatus.Size = new System.Drawing.Size(162, 20);
            this.ceStatus.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.btnSave.Appearance.Font = new System.Drawing.Font("Arial", 10.25F);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.AppearanceHovered.BackColor = System.Drawing.Color.Green;
            this.btnSave.AppearanceHovered.Options.UseBackColor = true;
            this.btnSave.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.btnSave.AppearancePressed.Options.UseBackColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSave.Location = new System.Drawing.Point(0, 554);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(1298, 45);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pePicture
            // 
            this.pePicture.Location = new System.Drawing.Point(111, 422);
            this.pePicture.Name = "pePicture";
            this.pePicture.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.pePicture.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pePicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pePicture.Size = new System.Drawing.Size(162, 96);
            this.pePicture.TabIndex = 10;
            // 
            // labelPicture
            // 
            this.labelPicture.Location = new System.Drawing.Point(10, 460);
            this.labelPicture.Name = "labelPicture";
            this.labelPicture.Size = new System.Drawing.Size(43, 13);
            this.labelPicture.TabIndex = 45;
            this.labelPicture.Text = "Fotoğraf";
            // 
            // labelEMail
            // 
            this.labelEMail.Location = new System.Drawing.Point(10, 255);
            this.labelEMail.Name = "labelEMail";
            this.labelEMail.Size = new System.Drawing.Size(28, 13);
            this.labelEMail.TabIndex = 42;
            this.labelEMail.Text = "E-Mail";
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(111, 252);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Properties.NullValuePrompt = "E-Mail";
            this.txtEMail.Size = new System.Drawing.Size(162, 20);
            this.txtEMail.TabIndex = 9;
            // 
            // labelPhoneNumber
            // 
            this.labelPhoneNumber.Location = new System.Drawing.Point(10, 229);
            this.labelPhoneNumber.Name = "labelPhoneNumber";
            this.labelPhoneNumber.Size = new System.Drawing.Size(52, 13);
            this.labelPhoneNumber.TabIndex = 38;
            this.labelPhoneNumber.Text = "Telefon No";
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Location = new System.Drawing.Point(111, 226);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Properties.NullValuePrompt = "Telefon No";
            this.txtPhoneNumber.Size = new System.Drawing.Size(162, 20);
            this.txtPhoneNumber.TabIndex = 8;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(10, 173);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(13, 13);
            this.labelName.TabIndex = 35;
            this.labelName.Text = "Ad";
            // 
            // labelUsername
            // 
            this.labelUsername.Location = new System.Drawing.Point(10, 36);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(55, 13);
            this.labelUsername.TabIndex = 34;
            this.labelUsername.Text = "Kullanıcı Adı";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(111, 174);
            this.txtName.Name = "txtName";
            this.txtName.Properties.NullValuePrompt = "Ad";
            this.txtName.Size = new System.Drawing.Size(162, 20);
            this.txtName.TabIndex = 6;
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(111, 33);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Properties.NullValuePrompt = "Kullanıcı Adı";
            this.txtUsername.Size = new System.Drawing.Size(162, 20);
            this.txtUsername.TabIndex = 1;
            // 
            // labelSurname
            // 
            this.labelSurname.Location = new System.Drawing.Point(10, 203);
            this.labelSurname.Name = "labelSurname";
            this.labelSurname.Size = new System.Drawing.Size(30, 13);
            this.labelSurname.TabIndex = 52;
            this.labelSurname.Text = "Soyad";
            // 
            // txtSurname
            // 
            this.txtSurname.Location = new System.Drawing.Point(111, 200);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Properties.NullValuePrompt = "Soyad";
            this.txtSurname.Size = new System.Drawing.Size(162, 20);
            this.txtSurname.TabIndex = 7;
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(10, 62);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(30, 13);
            this.labelPassword.TabIndex = 54;
            this.labelPassword.Text = "Parola";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(111, 59);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.NullValuePrompt = "Parola";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(140, 20);
            this.txtPassword.TabIndex = 2;
            // 
            // labelCompanyId
            // 
            this.labelCompanyId.Location = new System.Drawing.Point(10, 10);
            this.labelCompanyId.Name = "labelCompanyId";
            this.labelCompanyId.Size = new System.Drawing.Size(53, 13);
            this.labelCompanyId.TabIndex = 56;
            this.labelCompanyId.Text = "Firma Kodu";
            // 
            // glueCompanyId
            // 
            this.glueCompanyId.Location = new System.Drawing.Point(111, 7);
            this.glueCompanyId.Name = "glueCompanyId";
            this.glueCompanyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glueCompanyId.Properties.NullText = "";
            this.glueCompanyId.Properties.PopupView = this.gridLookUpEdit1View;
            this.glueCompanyId.Size = new System.Drawing.Size(162, 20);
            this.glueCompanyId.TabIndex = 0;
            this.glueCompanyId.EditValueChanged += new System.EventHandler(this.glueCompanyId_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gcSectionFormList
            // 
            this.gcSectionFormList.Dock = System.Windows.Forms.DockStyle.Right;
            this.gcSectionFormList.Location = new System.Drawing.Point(279, 0);
            this.gcSectionFormList.MainView = this.gvSectionFormList;
            this.gcSectionFormList.Name = "gcSectionFormList";
            this.gcSectionFormList.Size = new System.Drawing.Size(1017, 529);
            this.gcSectionFormList.TabIndex = 12;
            this.gcSectionFormList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSectionFormList});
            // 
            // gvSectionFormList
            // 
            this.gvSectionFormList.GridControl = this.gcSectionFormList;
            this.gvSectionFormList.Name = "gvSectionFormList";
            this.gvSectionFormList.OptionsSelection.MultiSelect = true;
            this.gvSectionFormList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvSectionFormList.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvSectionFormList.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gvSectionFormList.OptionsView.ShowGroupPanel = false;
            this.gvSectionFormList.OptionsView.ShowViewCaption = true;
            this.gvSectionFormList.ViewCaption = "Yetkiler";
            this.gvSectionFormList.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gvSectionFormList_CustomDrawGroupRow);
            this.gvSectionFormList.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSectionFormList_CellValueChanged);
            // 
            // labelCompanyAdmin
            // 
            this.labelCompanyAdmin.Location = new System.Drawing.Point(10, 113);
            this.labelCompanyAdmin.Name = "labelCompanyAdmin";
            this.labelCompanyAdmin.Size = new System.Drawing.Size(91, 13);
            this.labelCompanyAdmin.TabIndex = 60;
            this.labelCompanyAdmin.Text = "Firma Yöneticisi mi?";
            // 
            // ceCompanyAdmin
            // 
            this.ceCompanyAdmin.Location = new System.Drawing.Point(111, 110);
            this.ceCompanyAdmin.Name = "ceCompanyAdmin";
            this.ceCompanyAdmin.Properties.Caption = "";
            this.ceCompanyAdmin.Size = new System.Drawing.Size(162, 20);
            this.ceCompanyAdmin.TabIndex = 5;
            // 
            // btnShowHidePassword
            // 
            this.btnShowHidePassword.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnShowHidePassword.Appearance.Font = new System.Drawing.Font("Arial", 10.25F);
            this.btnShowHidePassword.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnShowHidePassword.Appearance.Options.UseBackColor = true;
            this.btnShowHidePassword.Appearance.Options.UseFont = true;
            this.btnShowHidePassword.Appearance.Options.UseForeColor = true;
            this.btnShowHidePassword.AppearanceHovered.BackColor = System.Drawing.Color.Transparent;
            this.btnShowHidePassword.AppearanceHovered.Options.UseBackColor = true;
            this.btnShowHidePassword.AppearancePressed.BackColor = System.Drawing.Color.Lime;
            this.btnShowHidePassword.AppearancePressed.Options.UseBackColor = true;
            this.btnShowHidePassword.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnShowHidePassword.ImageOptions.Image = Pelroto.Properties.Resources.eye;
            this.btnShowHidePassword.Location = new System.Drawing.Point(251, 59);
            this.btnShowHidePassword.Name = "btnShowHidePassword";
            this.btnShowHidePassword.Size = new System.Drawing.Size(22, 20);
            this.btnShowHidePassword.TabIndex = 3;
            this.btnShowHidePassword.Text = "Giriş";
            this.btnShowHidePassword.Click += new System.EventHandler(this.btnShowHidePassword_Click);
            // 
            // gcSubCompanies
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gcSubCompanies.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcSubCompanies.Location = new System.Drawing.Point(279, 372);
            this.gcSubCompanies.MainView = this.gvSubCompanies;
            this.gcSubCompanies.Name = "gcSubCompanies";
            this.gcSubCompanies.Size = new System.Drawing.Size(457, 80);
            this.gcSubCompanies.TabIndex = 61;
            this.gcSubCompanies.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSubCompanies});
            this.gcSubCompanies.Visible = false;
            // 
            // gvSubCompanies
            // 
            this.gvSubCompanies.GridControl = this.gcSubCompanies;
            this.gvSubCompanies.Name = "gvSubCompanies";
            this.gvSubCompanies.OptionsSelection.MultiSelect = true;
            this.gvSubCompanies.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvSubCompanies.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvSubCompanies.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gvSubCompanies.OptionsView.ShowGroupPanel = false;
            this.gvSubCompanies.OptionsView.ShowViewCaption = true;
            this.gvSubCompanies.ViewCaption = "Firmalar";
            // 
            // labelCOM
            // 
            this.labelCOM.Appearance.Options.UseTextOptions = true;
            this.labelCOM.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelCOM.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCOM.Location = new System.Drawing.Point(10, 138);
            this.labelCOM.Name = "labelCOM";
            this.labelCOM.Size = new System.Drawing.Size(91, 30);
            this.labelCOM.TabIndex = 63;
            this.labelCOM.Text = "COM+ Modülü Kullanabilir mi?";
            // 
            // ceCOM
            // 
            this.ceCOM.Location = new System.Drawing.Point(111, 135);
            this.ceCOM.Name = "ceCOM";
            this.ceCOM.Properties.AutoHeight = false;
            this.ceCOM.Properties.Caption = "";
            this.ceCOM.Size = new System.Drawing.Size(162, 33);
            this.ceCOM.TabIndex = 62;
            // 
            // glueSectionId
            // 
            this.glueSectionId.Location = new System.Drawing.Point(111, 330);
            this.glueSectionId.Name = "glueSectionId";
            this.glueSectionId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glueSectionId.Properties.NullText = "";
            this.glueSectionId.Properties.PopupView = this.gridView1;
            this.glueSectionId.Size = new System.Drawing.Size(162, 20);
            this.glueSectionId.TabIndex = 64;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelSectionId
            // 
            this.labelSectionId.Location = new System.Drawing.Point(10, 333);
            this.labelSectionId.Name = "labelSectionId";
            this.labelSectionId.Size = new System.Drawing.Size(28, 13);
            this.labelSectionId.TabIndex = 65;
            this.labelSectionId.Text = "Bölüm";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpMain;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(1298, 554);
            this.xtraTabControl1.TabIndex = 66;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpMain,
            this.xtpDocument});
            // 
            // xtpMain
            // 
            this.xtpMain.Appearance.PageClient.BackColor = System.Drawing.Color.Black;
            this.xtpMain.Appearance.PageClient.Options.UseBackColor = true;
            this.xtpMain.Controls.Add(this.labelIsSectionManager);
            this.xtpMain.Controls.Add(this.ceIsSectionManager);
            this.xtpMain.Controls.Add(this.txtERPPassword);
            this.xtpMain.Controls.Add(this.labelERPPassword);
            this.xtpMain.Controls.Add(this.txtERPUsername);
            this.xtpMain.Controls.Add(this.labelERPUsername);
            this.xtpMain.Controls.Add(this.glueCompanyId);
            this.xtpMain.Controls.Add(this.gcSubCompanies);
            this.xtpMain.Controls.Add(this.glueSectionId);
            this.xtpMain.Controls.Add(this.gcSectionFormList);
            this.xtpMain.Controls.Add(this.txtUsername);
            this.xtpMain.Controls.Add(this.labelSectionId);
            this.xtpMain.Controls.Add(this.txtName);
            this.xtpMain.Controls.Add(this.labelCOM);
            this.xtpMain.Controls.Add(this.labelUsername);
            this.xtpMain.Controls.Add(this.ceCOM);
            this.xtpMain.Controls.Add(this.labelName);
            this.xtpMain.Controls.Add(this.txtPhoneNumber);
            this.xtpMain.Controls.Add(this.btnShowHidePassword);
            this.xtpMain.Controls.Add(this.labelPhoneNumber);
            this.xtpMain.Controls.Add(this.labelCompanyAdmin);
            this.xtpMain.Controls.Add(this.txtEMail);
            this.xtpMain.Controls.Add(this.ceCompanyAdmin);
            this.xtpMain.Controls.Add(this.labelEMail);
            this.xtpMain.Controls.Add(this.labelPicture);
            this.xtpMain.Controls.Add(this.pePicture);
            this.xtpMain.Controls.Add(this.labelCompanyId);
            this.xtpMain.Controls.Add(this.ceStatus);
            this.xtpMain.Controls.Add(this.labelPassword);
            this.xtpMain.Controls.Add(this.labelStatus);
            this.xtpMain.Controls.Add(this.txtPassword);
            this.xtpMain.Controls.Add(this.txtSurname);
            this.xtpMain.Controls.Add(this.labelSurname);
            this.xtpMain.Name = "xtpMain";
            this.xtpMain.Size = new System.Drawing.Size(1296, 529);
            this.xtpMain.Text = "Genel Bilgiler";
            // 
            // labelIsSectionManager
            // 
            this.labelIsSectionManager.Location = new System.Drawing.Point(10, 359);
            this.labelIsSectionManager.Name = "labelIsSectionManager";
            this.labelIsSectionManager.Size = new System.Drawing.Size(93, 13);
            this.labelIsSectionManager.TabIndex = 71;
            this.labelIsSectionManager.Text = "Bölüm Yöneticisi mi?";
            // 
            // ceIsSectionManager
            // 
            this.ceIsSectionManager.Location = new System.Drawing.Point(111, 356);
            this.ceIsSectionManager.Name = "ceIsSectionManager";
            this.ceIsSectionManager.Properties.Caption = "";
            this.ceIsSectionManager.Size = new System.Drawing.Size(162, 20);
            this.ceIsSectionManager.TabIndex = 70;
            // 
            // txtERPPassword
            // 
            this.txtERPPassword.Location = new System.Drawing.Point(111, 304);
            this.txtERPPassword.Name = "txtERPPassword";
            this.txtERPPassword.Properties.NullValuePrompt = "E-Mail";
            this.txtERPPassword.Size = new System.Drawing.Size(162, 20);
            this.txtERPPassword.TabIndex = 68;
            // 
            // labelERPPassword
            // 
            this.labelERPPassword.Location = new System.Drawing.Point(10, 307);
            this.labelERPPassword.Name = "labelERPPassword";
            this.labelERPPassword.Size = new System.Drawing.Size(52, 13);
            this.labelERPPassword.TabIndex = 69;
            this.labelERPPassword.Text = "ERP Parola";
            // 
            // txtERPUsername
            // 
            this.txtERPUsername.Location = new System.Drawing.Point(111, 278);
            this.txtERPUsername.Name = "txtERPUsername";
            this.txtERPUsername.Properties.NullValuePrompt = "E-Mail";
            this.txtERPUsername.Size = new System.Drawing.Size(162, 20);
            this.txtERPUsername.TabIndex = 66;
            // 
            // labelERPUsername
            // 
            this.labelERPUsername.Location = new System.Drawing.Point(10, 281);
            this.labelERPUsername.Name = "labelERPUsername";
            this.labelERPUsername.Size = new System.Drawing.Size(77, 13);
            this.labelERPUsername.TabIndex = 67;
            this.labelERPUsername.Text = "ERP Kullanıcı Adı";
            // 
            // xtpDocument
            // 
            this.xtpDocument.Controls.Add(this.gcDocumentAuthorities);
            this.xtpDocument.Name = "xtpDocument";
            this.xtpDocument.PageVisible = false;
            this.xtpDocument.Size = new System.Drawing.Size(1296, 529);
            this.xtpDocument.Text = "Doküman Yönetimi";
            // 
            // gcDocumentAuthorities
            // 
            this.gcDocumentAuthorities.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDocumentAuthorities.Location = new System.Drawing.Point(0, 0);
            this.gcDocumentAuthorities.MainView = this.gvDocumentAuthorities;
            this.gcDocumentAuthorities.Name = "gcDocumentAuthorities";
            this.gcDocumentAuthorities.Size = new System.Drawing.Size(1296, 529);
            this.gcDocumentAuthorities.TabIndex = 13;
            this.gcDocumentAuthorities.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentAuthorities});
            // 
            // gvDocumentAuthorities
            // 
            this.gvDocumentAuthorities.GridControl = this.gcDocumentAuthorities;
            this.gvDocumentAuthorities.Name = "gvDocumentAuthorities";
            this.gvDocumentAuthorities.OptionsView.ShowGroupPanel = false;
            this.gvDocumentAuthorities.OptionsView.ShowViewCaption = true;
            this.gvDocumentAuthorities.ViewCaption = "Doküman Yönetimi Yetkileri";
            this.gvDocumentAuthorities.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDocumentAuthorities_CellValueChanged);
            // 
            // UserAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1298, 599);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kullanıcı Ekle";
            this.Load += new System.EventHandler(this.UserAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ceStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pePicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCompanyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSectionFormList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSectionFormList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCompanyAdmin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSubCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueSectionId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtpMain.ResumeLayout(false);
            this.xtpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsSectionManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtERPPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtERPUsername.Properties)).EndInit();
            this.xtpDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDocumentAuthorities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentAuthorities)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelStatus;
        private System.ComponentModel.BackgroundWorker bwUserAdd;
        private DevExpress.XtraEditors.CheckEdit ceStatus;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PictureEdit pePicture;
        private DevExpress.XtraEditors.LabelControl labelPicture;
        private DevExpress.XtraEditors.LabelControl labelEMail;
        private Pelroto.Classes.CustomTextEdit txtEMail;
        private DevExpress.XtraEditors.LabelControl labelPhoneNumber;
        private Pelroto.Classes.CustomTextEdit txtPhoneNumber;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.LabelControl labelUsername;
        private Pelroto.Classes.CustomTextEdit txtName;
        private Pelroto.Classes.CustomTextEdit txtUsername;
        private DevExpress.XtraEditors.LabelControl labelSurname;
        private Pelroto.Classes.CustomTextEdit txtSurname;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private Pelroto.Classes.CustomTextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl labelCompanyId;
        private DevExpress.XtraEditors.GridLookUpEdit glueCompanyId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.GridControl gcSectionFormList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSectionFormList;
        private DevExpress.XtraEditors.LabelControl labelCompanyAdmin;
        private DevExpress.XtraEditors.CheckEdit ceCompanyAdmin;
        private DevExpress.XtraEditors.SimpleButton btnShowHidePassword;
        private DevExpress.XtraGrid.GridControl gcSubCompanies;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSubCompanies;
        private DevExpress.XtraEditors.LabelControl labelCOM;
        private DevExpress.XtraEditors.CheckEdit ceCOM;
        private DevExpress.XtraEditors.GridLookUpEdit glueSectionId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelSectionId;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpMain;
        private DevExpress.XtraTab.XtraTabPage xtpDocument;
        private DevExpress.XtraGrid.GridControl gcDocumentAuthorities;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentAuthorities;
        private Pelroto.Classes.CustomTextEdit txtERPPassword;
        private DevExpress.XtraEditors.LabelControl labelERPPassword;
        private Pelroto.Classes.CustomTextEdit txtERPUsername;
        private DevExpress.XtraEditors.LabelControl labelERPUsername;
        private DevExpress.XtraEditors.LabelControl labelIsSectionManager;
        private DevExpress.XtraEditors.CheckEdit ceIsSectionManager;
    }
}
