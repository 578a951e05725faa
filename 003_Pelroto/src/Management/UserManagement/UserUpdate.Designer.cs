namespace Pelroto.Management.UserManagement
{
    partial class UserUpdate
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
            this.labelCompanyAdmin = new DevExpress.XtraEditors.LabelControl();
            this.bwGetUser = new System.ComponentModel.BackgroundWorker();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvSectionFormList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSectionFormList = new DevExpress.XtraGrid.GridControl();
            this.ceCompanyAdmin = new DevExpress.XtraEditors.CheckEdit();
            this.labelSurname = new DevExpress.XtraEditors.LabelControl();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.bwUserUpdate = new System.ComponentModel.BackgroundWorker();
            this.glueCompanyId = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelCompanyId = new DevExpress.XtraEditors.LabelControl();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new Pelroto.Classes.CustomTextEdit();
            this.txtSurname = new Pelroto.Classes.CustomTextEdit();
            this.ceStatus = new DevExpress.XtraEditors.CheckEdit();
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
            this.labelUserId = new DevExpress.XtraEditors.LabelControl();
            this.txtUserId = new Pelroto.Classes.CustomTextEdit();
            this.bwUserDelete = new System.ComponentModel.BackgroundWorker();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSectionFormList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSectionFormList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCompanyAdmin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCompanyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pePicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserId.Properties)).BeginInit();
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
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCompanyAdmin
            // 
            this.labelCompanyAdmin.Location = new System.Drawing.Point(8, 137);
            this.labelCompanyAdmin.Name = "labelCompanyAdmin";
            this.labelCompanyAdmin.Size = new System.Drawing.Size(91, 13);
            this.labelCompanyAdmin.TabIndex = 82;
            this.labelCompanyAdmin.Text = "Firma Yöneticisi mi?";
            // 
            // bwGetUser
            // 
            this.bwGetUser.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwGetUser_DoWork);
            this.bwGetUser.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwGetUser_RunWorkerCompleted);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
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
            // gcSectionFormList
            // 
            this.gcSectionFormList.Location = new System.Drawing.Point(285, 8);
            this.gcSectionFormList.MainView = this.gvSectionFormList;
            this.gcSectionFormList.Name = "gcSectionFormList";
            this.gcSectionFormList.Size = new System.Drawing.Size(1000, 187);
            this.gcSectionFormList.TabIndex = 13;
            this.gcSectionFormList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSectionFormList});
            // 
            // ceCompanyAdmin
            // 
            this.ceCompanyAdmin.Location = new System.Drawing.Point(109, 134);
            this.ceCompanyAdmin.Name = "ceCompanyAdmin";
            this.ceCompanyAdmin.Properties.Caption = "";
            this.ceCompanyAdmin.Size = new System.Drawing.Size(162, 20);
            this.ceCompanyAdmin.TabIndex = 5;
            // 
            // labelSurname
            // 
            this.labelSurname.Location = new System.Drawing.Point(8, 227);
            this.labelSurname.Name = "labelSurname";
            this.labelSurname.Size = new System.Drawing.Size(30, 13);
            this.labelSurname.TabIndex = 75;
            this.labelSurname.Text = "Soyad";
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(8, 112);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(56, 13);
            this.labelStatus.TabIndex = 73;
            this.labelStatus.Text = "Aktif / Pasif";
            // 
            // bwUserUpdate
            // 
            this.bwUserUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwUserUpdate_DoWork);
            this.bwUserUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwUserUpdate_RunWorkerCompleted);
            // 
            // glueCompanyId
            // 
            this.glueCompanyId.Location = new System.Drawing.Point(109, 31);
            this.glueCompanyId.Name = "glueCompanyId";
            this.glueCompanyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glueCompanyId.Properties.NullText = "";
            this.glueCompanyId.Properties.PopupView = this.gridLookUpEdit1View;
            this.glueCompanyId.Size = new System.Drawing.Size(162, 20);
            this.glueCompanyId.TabIndex = 0;
            this.glueCompanyId.EditValueChanged += new System.EventHandler(this.glueCompanyId_EditValueChanged);
            // 
            // labelCompanyId
            // 
            this.labelCompanyId.Location = new System.Drawing.Point(8, 34);
            this.labelCompanyId.Name = "labelCompanyId";
            this.labelCompanyId.Size = new System.Drawing.Size(53, 13);
            this.labelCompanyId.TabIndex = 78;
            this.labelCompanyId.Text = "Firma Kodu";
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(8, 86);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(30, 13);
            this.labelPassword.TabIndex = 77;
            this.labelPassword.Text = "Parola";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(109, 83);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.NullValuePrompt = "Parola";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(140, 20);
            this.txtPassword.TabIndex = 2;
            // 
            // txtSurname
            // 
            this.txtSurname.Location = new System.Drawing.Point(109, 224);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Properties.NullValuePrompt = "Soyad";
            this.txtSurname.Size = new System.Drawing.Size(162, 20);
            this.txtSurname.TabIndex = 7;
            // 
            // ceStatus
            // 
            this.ceStatus.Location = new System.Drawing.Point(109, 109);
            this.ceStatus.Name = "ceStatus";
            this.ceStatus.Properties.Caption = "";
            this.ceStatus.Size = new System.Drawing.Size(162, 20);
            this.ceStatus.TabIndex = 4;
            // 
            // pePicture
            // 
            this.pePicture.Location = new System.Drawing.Point(109, 405);
            this.pePicture.Name = "pePicture";
            this.pePicture.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.pePicture.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pePicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pePicture.Size = new System.Drawing.Size(162, 96);
            this.pePicture.TabIndex = 10;
            // 
            // labelPicture
            // 
            this.labelPicture.Location = new System.Drawing.Point(8, 441);
            this.labelPicture.Name = "labelPicture";
            this.labelPicture.Size = new System.Drawing.Size(43, 13);
            this.labelPicture.TabIndex = 69;
            this.labelPicture.Text = "Fotoğraf";
            // 
            // labelEMail
            // 
            this.labelEMail.Location = new System.Drawing.Point(8, 279);
            this.labelEMail.Name = "labelEMail";
            this.labelEMail.Size = new System.Drawing.Size(28, 13);
            this.labelEMail.TabIndex = 68;
            this.labelEMail.Text = "E-Mail";
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(109, 276);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Properties.NullValuePrompt = "E-Mail";
            this.txtEMail.Size = new System.Drawing.Size(162, 20);
            this.txtEMail.TabIndex = 9;
            // 
            // labelPhoneNumber
            // 
            this.labelPhoneNumber.Location = new System.Drawing.Point(8, 253);
            this.labelPhoneNumber.Name = "labelPhoneNumber";
            this.labelPhoneNumber.Size = new System.Drawing.Size(52, 13);
            this.labelPhoneNumber.TabIndex = 66;
            this.labelPhoneNumber.Text = "Telefon No";
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Location = new System.Drawing.Point(109, 250);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Properties.NullValuePrompt = "Telefon No";
            this.txtPhoneNumber.Size = new System.Drawing.Size(162, 20);
            this.txtPhoneNumber.TabIndex = 8;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 201);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(13, 13);
            this.labelName.TabIndex = 64;
            this.labelName.Text = "Ad";
            // 
            // labelUsername
            // 
            this.labelUsername.Location = new System.Drawing.Point(8, 60);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(55, 13);
            this.labelUsername.TabIndex = 63;
            this.labelUsername.Text = "Kullanıcı Adı";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(109, 198);
            this.txtName.Name = "txtName";
            this.txtName.Properties.NullValuePrompt = "Ad";
            this.txtName.Size = new System.Drawing.Size(162, 20);
            this.txtName.TabIndex = 6;
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(109, 57);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Properties.NullValuePrompt = "Kullanıcı Adı";
            this.txtUsername.Size = new System.Drawing.Size(162, 20);
            this.txtUsername.TabIndex = 1;
            // 
            // labelUserId
            // 
            this.labelUserId.Location = new System.Drawing.Point(8, 9);
            this.labelUserId.Name = "labelUserId";
            this.labelUserId.Size = new System.Drawing.Size(50, 13);
            this.labelUserId.TabIndex = 84;
            this.labelUserId.Text = "Kullanıcı Id";
            // 
            // txtUserId
            // 
            this.txtUserId.Location = new System.Drawing.Point(109, 5);
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.Properties.NullValuePrompt = "Firma ID";
            this.txtUserId.Properties.ReadOnly = true;
            this.txtUserId.Size = new System.Drawing.Size(45, 20);
            this.txtUserId.TabIndex = 83;
            // 
            // bwUserDelete
            // 
            this.bwUserDelete.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwUserDelete_DoWork);
            this.bwUserDelete.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwUserDelete_RunWorkerCompleted);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.Maroon;
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Arial", 10.25F);
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.btnDelete.AppearanceHovered.Options.UseBackColor = true;
            this.btnDelete.AppearancePressed.BackColor = System.Drawing.Color.Red;
            this.btnDelete.AppearancePressed.Options.UseBackColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Location = new System.Drawing.Point(652, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(643, 44);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.btnUpdate.Appearance.Font = new System.Drawing.Font("Arial", 10.25F);
            this.btnUpdate.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.Appearance.Options.UseBackColor = true;
            this.btnUpdate.Appearance.Options.UseFont = true;
            this.btnUpdate.Appearance.Options.UseForeColor = true;
            this.btnUpdate.AppearanceHovered.BackColor = System.Drawing.Color.Green;
            this.btnUpdate.AppearanceHovered.Options.UseBackColor = true;
            this.btnUpdate.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.btnUpdate.AppearancePressed.Options.UseBackColor = true;
            this.btnUpdate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUpdate.Location = new System.Drawing.Point(3, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(643, 44);
            this.btnUpdate.TabIndex = 11;
            this.btnUpdate.Text = "Güncelle";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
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
            this.btnShowHidePassword.Location = new System.Drawing.Point(249, 83);
            this.btnShowHidePassword.Name = "btnShowHidePassword";
            this.btnShowHidePassword.Size = new System.Drawing.Size(22, 20);
            this.btnShowHidePassword.TabIndex = 3;
            this.btnShowHidePassword.Text = "Giriş";
            this.btnShowHidePassword.Click += new System.EventHandler(this.btnShowHidePassword_Click);
            // 
            // gcSubCompanies
            // 
            this.gcSubCompanies.Location = new System.Drawing.Point(285, 201);
            this.gcSubCompanies.MainView = this.gvSubCompanies;
            this.gcSubCompanies.Name = "gcSubCompanies";
            this.gcSubCompanies.Size = new System.Drawing.Size(1000, 275);
            this.gcSubCompanies.TabIndex = 85;
            this.gcSubCompanies.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSubCompanies});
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
            this.labelCOM.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelCOM.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCOM.Location = new System.Drawing.Point(8, 162);
            this.labelCOM.Name = "labelCOM";
            this.labelCOM.Size = new System.Drawing.Size(91, 30);
            this.labelCOM.TabIndex = 87;
            this.labelCOM.Text = "COM+ Modülü Kullanabilir mi?";
            // 
            // ceCOM
            // 
            this.ceCOM.Location = new System.Drawing.Point(109, 159);
            this.ceCOM.Name = "ceCOM";
            this.ceCOM.Properties.AutoHeight = false;
            this.ceCOM.Properties.Caption = "";
            this.ceCOM.Size = new System.Drawing.Size(162, 33);
            this.ceCOM.TabIndex = 86;
            // 
            // glueSectionId
            // 
            this.glueSectionId.Location = new System.Drawing.Point(109, 354);
            this.glueSectionId.Name = "glueSectionId";
            this.glueSectionId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glueSectionId.Properties.NullText = "";
            this.glueSectionId.Properties.PopupView = this.gridView1;
            this.glueSectionId.Size = new System.Drawing.Size(162, 20);
            this.glueSectionId.TabIndex = 88;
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
            this.labelSectionId.Location = new System.Drawing.Point(8, 357);
            this.labelSectionId.Name = "labelSectionId";
            this.labelSectionId.Size = new System.Drawing.Size(28, 13);
            this.labelSectionId.TabIndex = 89;
            this.labelSectionId.Text = "Bölüm";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpMain;
            this.xtraTabControl1.Size = new System.Drawing.Size(1298, 581);
            this.xtraTabControl1.TabIndex = 90;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpMain,
            this.xtpDocument});
            // 
            // xtpMain
            // 
            this.xtpMain.Controls.Add(this.labelIsSectionManager);
            this.xtpMain.Controls.Add(this.ceIsSectionManager);
            this.xtpMain.Controls.Add(this.txtERPPassword);
            this.xtpMain.Controls.Add(this.labelERPPassword);
            this.xtpMain.Controls.Add(this.txtERPUsername);
            this.xtpMain.Controls.Add(this.labelERPUsername);
            this.xtpMain.Controls.Add(this.txtPassword);
            this.xtpMain.Controls.Add(this.labelUserId);
            this.xtpMain.Controls.Add(this.glueCompanyId);
            this.xtpMain.Controls.Add(this.gcSubCompanies);
            this.xtpMain.Controls.Add(this.labelCompanyId);
            this.xtpMain.Controls.Add(this.glueSectionId);
            this.xtpMain.Controls.Add(this.labelStatus);
            this.xtpMain.Controls.Add(this.gcSectionFormList);
            this.xtpMain.Controls.Add(this.labelPassword);
            this.xtpMain.Controls.Add(this.txtUsername);
            this.xtpMain.Controls.Add(this.labelSurname);
            this.xtpMain.Controls.Add(this.labelSectionId);
            this.xtpMain.Controls.Add(this.txtSurname);
            this.xtpMain.Controls.Add(this.txtName);
            this.xtpMain.Controls.Add(this.ceCompanyAdmin);
            this.xtpMain.Controls.Add(this.labelCOM);
            this.xtpMain.Controls.Add(this.ceStatus);
            this.xtpMain.Controls.Add(this.labelUsername);
            this.xtpMain.Controls.Add(this.labelCompanyAdmin);
            this.xtpMain.Controls.Add(this.ceCOM);
            this.xtpMain.Controls.Add(this.pePicture);
            this.xtpMain.Controls.Add(this.labelName);
            this.xtpMain.Controls.Add(this.txtUserId);
            this.xtpMain.Controls.Add(this.txtPhoneNumber);
            this.xtpMain.Controls.Add(this.labelPicture);
            this.xtpMain.Controls.Add(this.btnShowHidePassword);
            this.xtpMain.Controls.Add(this.labelEMail);
            this.xtpMain.Controls.Add(this.labelPhoneNumber);
            this.xtpMain.Controls.Add(this.txtEMail);
            this.xtpMain.Name = "xtpMain";
            this.xtpMain.Size = new System.Drawing.Size(1296, 556);
            this.xtpMain.Text = "Genel Bilgiler";
            // 
            // labelIsSectionManager
            // 
            this.labelIsSectionManager.Location = new System.Drawing.Point(8, 383);
            this.labelIsSectionManager.Name = "labelIsSectionManager";
            this.labelIsSectionManager.Size = new System.Drawing.Size(93, 13);
            this.labelIsSectionManager.TabIndex = 95;
            this.labelIsSectionManager.Text = "Bölüm Yöneticisi mi?";
            // 
            // ceIsSectionManager
            // 
            this.ceIsSectionManager.Location = new System.Drawing.Point(109, 380);
            this.ceIsSectionManager.Name = "ceIsSectionManager";
            this.ceIsSectionManager.Properties.Caption = "";
            this.ceIsSectionManager.Size = new System.Drawing.Size(162, 20);
            this.ceIsSectionManager.TabIndex = 94;
            // 
            // txtERPPassword
            // 
            this.txtERPPassword.Location = new System.Drawing.Point(109, 328);
            this.txtERPPassword.Name = "txtERPPassword";
            this.txtERPPassword.Properties.NullValuePrompt = "E-Mail";
            this.txtERPPassword.Size = new System.Drawing.Size(162, 20);
            this.txtERPPassword.TabIndex = 92;
            // 
            // labelERPPassword
            // 
            this.labelERPPassword.Location = new System.Drawing.Point(8, 331);
            this.labelERPPassword.Name = "labelERPPassword";
            this.labelERPPassword.Size = new System.Drawing.Size(52, 13);
            this.labelERPPassword.TabIndex = 93;
            this.labelERPPassword.Text = "ERP Parola";
            // 
            // txtERPUsername
            // 
            this.txtERPUsername.Location = new System.Drawing.Point(109, 302);
            this.txtERPUsername.Name = "txtERPUsername";
            this.txtERPUsername.Properties.NullValuePrompt = "E-Mail";
            this.txtERPUsername.Size = new System.Drawing.Size(162, 20);
            this.txtERPUsername.TabIndex = 90;
            // 
            // labelERPUsername
            // 
            this.labelERPUsername.Location = new System.Drawing.Point(8, 305);
            this.labelERPUsername.Name = "labelERPUsername";
            this.labelERPUsername.Size = new System.Drawing.Size(77, 13);
            this.labelERPUsername.TabIndex = 91;
            this.labelERPUsername.Text = "ERP Kullanıcı Adı";
            // 
            // xtpDocument
            // 
            this.xtpDocument.Controls.Add(this.gcDocumentAuthorities);
            this.xtpDocument.Name = "xtpDocument";
            this.xtpDocument.Size = new System.Drawing.Size(1054, 556);
            this.xtpDocument.Text = "Doküman Yönetimi";
            // 
            // gcDocumentAuthorities
            // 
            this.gcDocumentAuthorities.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDocumentAuthorities.Location = new System.Drawing.Point(0, 0);
            this.gcDocumentAuthorities.MainView = this.gvDocumentAuthorities;
            this.gcDocumentAuthorities.Name = "gcDocumentAuthorities";
            this.gcDocumentAuthorities.Size = new System.Drawing.Size(1054, 556);
            this.gcDocumentAuthorities.TabIndex = 14;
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
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnUpdate, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDelete, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 531);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1298, 50);
            this.tableLayoutPanel1.TabIndex = 91;
            // 
            // UserUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1298, 581);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kullanıcı Güncelle";
            this.Load += new System.EventHandler(this.UserUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSectionFormList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSectionFormList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCompanyAdmin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCompanyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pePicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserId.Properties)).EndInit();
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
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelCompanyAdmin;
        private System.ComponentModel.BackgroundWorker bwGetUser;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSectionFormList;
        private DevExpress.XtraGrid.GridControl gcSectionFormList;
        private DevExpress.XtraEditors.CheckEdit ceCompanyAdmin;
        private DevExpress.XtraEditors.LabelControl labelSurname;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private System.ComponentModel.BackgroundWorker bwUserUpdate;
        private DevExpress.XtraEditors.GridLookUpEdit glueCompanyId;
        private DevExpress.XtraEditors.LabelControl labelCompanyId;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private Pelroto.Classes.CustomTextEdit txtPassword;
        private Pelroto.Classes.CustomTextEdit txtSurname;
        private DevExpress.XtraEditors.CheckEdit ceStatus;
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
        private DevExpress.XtraEditors.LabelControl labelUserId;
        private Pelroto.Classes.CustomTextEdit txtUserId;
        private System.ComponentModel.BackgroundWorker bwUserDelete;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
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
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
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
