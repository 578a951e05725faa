namespace Pelroto.Management.CompanyManagement
{
    partial class CompanyAdd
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
            this.txtCompanyCaption = new Pelroto.Classes.CustomTextEdit();
            this.txtCompanyName = new Pelroto.Classes.CustomTextEdit();
            this.labelCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.labelCompanyCaption = new DevExpress.XtraEditors.LabelControl();
            this.labelAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelPhoneNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneNumber = new Pelroto.Classes.CustomTextEdit();
            this.labelFaxNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtFaxNumber = new Pelroto.Classes.CustomTextEdit();
            this.labelEMail = new DevExpress.XtraEditors.LabelControl();
            this.txtEMail = new Pelroto.Classes.CustomTextEdit();
            this.labelWebSite = new DevExpress.XtraEditors.LabelControl();
            this.txtWebSite = new Pelroto.Classes.CustomTextEdit();
            this.labelLogo = new DevExpress.XtraEditors.LabelControl();
            this.peLogo = new DevExpress.XtraEditors.PictureEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.bwCompanyAdd = new System.ComponentModel.BackgroundWorker();
            this.meAddress = new DevExpress.XtraEditors.MemoEdit();
            this.ceStatus = new DevExpress.XtraEditors.CheckEdit();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.gcSectionFormList = new DevExpress.XtraGrid.GridControl();
            this.gvSectionFormList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bwGetSectionFormList = new System.ComponentModel.BackgroundWorker();
            this.glueERPId = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelERPId = new DevExpress.XtraEditors.LabelControl();
            this.labelApplicationPath = new DevExpress.XtraEditors.LabelControl();
            this.txtApplicationPath = new Pelroto.Classes.CustomTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaxNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSectionFormList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSectionFormList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueERPId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCompanyCaption
            // 
            this.txtCompanyCaption.Location = new System.Drawing.Point(102, 38);
            this.txtCompanyCaption.Name = "txtCompanyCaption";
            this.txtCompanyCaption.Properties.NullValuePrompt = "Firma Adı";
            this.txtCompanyCaption.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCompanyCaption.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtCompanyCaption.Size = new System.Drawing.Size(218, 20);
            this.txtCompanyCaption.TabIndex = 1;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(102, 12);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Properties.NullValuePrompt = "Firma Kısa Kodu";
            this.txtCompanyName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCompanyName.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtCompanyName.Size = new System.Drawing.Size(218, 20);
            this.txtCompanyName.TabIndex = 0;
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.Location = new System.Drawing.Point(12, 15);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(53, 13);
            this.labelCompanyName.TabIndex = 15;
            this.labelCompanyName.Text = "Firma Kodu";
            // 
            // labelCompanyCaption
            // 
            this.labelCompanyCaption.Location = new System.Drawing.Point(12, 41);
            this.labelCompanyCaption.Name = "labelCompanyCaption";
            this.labelCompanyCaption.Size = new System.Drawing.Size(44, 13);
            this.labelCompanyCaption.TabIndex = 16;
            this.labelCompanyCaption.Text = "Firma Adı";
            // 
            // labelAddress
            // 
            this.labelAddress.Location = new System.Drawing.Point(12, 130);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(28, 13);
            this.labelAddress.TabIndex = 17;
            this.labelAddress.Text = "Adres";
            // 
            // labelPhoneNumber
            // 
            this.labelPhoneNumber.Location = new System.Drawing.Point(12, 168);
            this.labelPhoneNumber.Name = "labelPhoneNumber";
            this.labelPhoneNumber.Size = new System.Drawing.Size(52, 13);
            this.labelPhoneNumber.TabIndex = 19;
            this.labelPhoneNumber.Text = "Telefon No";
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Location = new System.Drawing.Point(102, 165);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Properties.NullValuePrompt = "Telefon No";
            this.txtPhoneNumber.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPhoneNumber.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtPhoneNumber.Size = new System.Drawing.Size(218, 20);
            this.txtPhoneNumber.TabIndex = 4;
            // 
            // labelFaxNumber
            // 
            this.labelFaxNumber.Location = new System.Drawing.Point(12, 194);
            this.labelFaxNumber.Name = "labelFaxNumber";
            this.labelFaxNumber.Size = new System.Drawing.Size(34, 13);
            this.labelFaxNumber.TabIndex = 21;
            this.labelFaxNumber.Text = "Fax No";
            // 
            // txtFaxNumber
            // 
            this.txtFaxNumber.Location = new System.Drawing.Point(102, 191);
            this.txtFaxNumber.Name = "txtFaxNumber";
            this.txtFaxNumber.Properties.NullValuePrompt = "Fax No";
            this.txtFaxNumber.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtFaxNumber.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtFaxNumber.Size = new System.Drawing.Size(218, 20);
            this.txtFaxNumber.TabIndex = 5;
            // 
            // labelEMail
            // 
            this.labelEMail.Location = new System.Drawing.Point(12, 220);
            this.labelEMail.Name = "labelEMail";
            this.labelEMail.Size = new System.Drawing.Size(28, 13);
            this.labelEMail.TabIndex = 23;
            this.labelEMail.Text = "E-Mail";
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(102, 217);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Properties.NullValuePrompt = "E-Mail";
            this.txtEMail.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtEMail.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtEMail.Size = new System.Drawing.Size(218, 20);
            this.txtEMail.TabIndex = 6;
            // 
            // labelWebSite
            // 
            this.labelWebSite.Location = new System.Drawing.Point(12, 246);
            this.labelWebSite.Name = "labelWebSite";
            this.labelWebSite.Size = new System.Drawing.Size(22, 13);
            this.labelWebSite.TabIndex = 25;
            this.labelWebSite.Text = "Web";
            // 
            // txtWebSite
            // 
            this.txtWebSite.Location = new System.Drawing.Point(102, 243);
            this.txtWebSite.Name = "txtWebSite";
            this.txtWebSite.Properties.NullValuePrompt = "Web";
            this.txtWebSite.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtWebSite.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtWebSite.Size = new System.Drawing.Size(218, 20);
            this.txtWebSite.TabIndex = 7;
            // 
            // labelLogo
            // 
            this.labelLogo.Location = new System.Drawing.Point(12, 336);
            this.labelLogo.Name = "labelLogo";
            this.labelLogo.Size = new System.Drawing.Size(23, 13);
            this.labelLogo.TabIndex = 26;
            this.labelLogo.Text = "Logo";
            // 
            // peLogo
            // 
            this.peLogo.Location = new System.Drawing.Point(102, 295);
            this.peLogo.Name = "peLogo";
            this.peLogo.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.peLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peLogo.Size = new System.Drawing.Size(218, 96);
            this.peLogo.TabIndex = 8;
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
            this.btnSave.Location = new System.Drawing.Point(12, 397);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(308, 45);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // bwCompanyAdd
            // 
            this.bwCompanyAdd.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCompanyAdd_DoWork);
            this.bwCompanyAdd.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCompanyAdd_RunWorkerCompleted);
            // 
            // meAddress
            // 
            this.meAddress.Location = new System.Drawing.Point(102, 115);
            this.meAddress.Name = "meAddress";
            this.meAddress.Size = new System.Drawing.Size(218, 44);
            this.meAddress.TabIndex = 3;
            // 
            // ceStatus
            // 
            this.ceStatus.Location = new System.Drawing.Point(102, 90);
            this.ceStatus.Name = "ceStatus";
            this.ceStatus.Properties.Caption = "";
            this.ceStatus.Size = new System.Drawing.Size(218, 19);
            this.ceStatus.TabIndex = 2;
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(12, 93);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(56, 13);
            this.labelStatus.TabIndex = 31;
            this.labelStatus.Text = "Aktif / Pasif";
            // 
            // gcSectionFormList
            // 
            this.gcSectionFormList.Location = new System.Drawing.Point(326, 12);
            this.gcSectionFormList.MainView = this.gvSectionFormList;
            this.gcSectionFormList.Name = "gcSectionFormList";
            this.gcSectionFormList.Size = new System.Drawing.Size(811, 430);
            this.gcSectionFormList.TabIndex = 10;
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
            // 
            // bwGetSectionFormList
            // 
            this.bwGetSectionFormList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwGetSectionFormList_DoWork);
            this.bwGetSectionFormList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwGetSectionFormList_RunWorkerCompleted);
            // 
            // glueERPId
            // 
            this.glueERPId.Location = new System.Drawing.Point(102, 64);
            this.glueERPId.Name = "glueERPId";
            this.glueERPId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glueERPId.Properties.NullText = "";
            this.glueERPId.Properties.PopupView = this.gridLookUpEdit1View;
            this.glueERPId.Size = new System.Drawing.Size(218, 20);
            this.glueERPId.TabIndex = 57;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelERPId
            // 
            this.labelERPId.Location = new System.Drawing.Point(12, 67);
            this.labelERPId.Name = "labelERPId";
            this.labelERPId.Size = new System.Drawing.Size(19, 13);
            this.labelERPId.TabIndex = 58;
            this.labelERPId.Text = "ERP";
            // 
            // labelApplicationPath
            // 
            this.labelApplicationPath.Location = new System.Drawing.Point(12, 272);
            this.labelApplicationPath.Name = "labelApplicationPath";
            this.labelApplicationPath.Size = new System.Drawing.Size(70, 13);
            this.labelApplicationPath.TabIndex = 60;
            this.labelApplicationPath.Text = "Uygulama Yolu";
            // 
            // txtApplicationPath
            // 
            this.txtApplicationPath.Location = new System.Drawing.Point(102, 269);
            this.txtApplicationPath.Name = "txtApplicationPath";
            this.txtApplicationPath.Properties.NullValuePrompt = "Web";
            this.txtApplicationPath.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtApplicationPath.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtApplicationPath.Size = new System.Drawing.Size(218, 20);
            this.txtApplicationPath.TabIndex = 59;
            // 
            // CompanyAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1149, 450);
            this.Controls.Add(this.labelApplicationPath);
            this.Controls.Add(this.txtApplicationPath);
            this.Controls.Add(this.glueERPId);
            this.Controls.Add(this.labelERPId);
            this.Controls.Add(this.gcSectionFormList);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.ceStatus);
            this.Controls.Add(this.meAddress);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.peLogo);
            this.Controls.Add(this.labelLogo);
            this.Controls.Add(this.labelWebSite);
            this.Controls.Add(this.txtWebSite);
            this.Controls.Add(this.labelEMail);
            this.Controls.Add(this.txtEMail);
            this.Controls.Add(this.labelFaxNumber);
            this.Controls.Add(this.txtFaxNumber);
            this.Controls.Add(this.labelPhoneNumber);
            this.Controls.Add(this.txtPhoneNumber);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.labelCompanyCaption);
            this.Controls.Add(this.labelCompanyName);
            this.Controls.Add(this.txtCompanyCaption);
            this.Controls.Add(this.txtCompanyName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompanyAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firma Ekle";
            this.Load += new System.EventHandler(this.CompanyAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaxNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSectionFormList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSectionFormList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueERPId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationPath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Pelroto.Classes.CustomTextEdit txtCompanyCaption;
        private Pelroto.Classes.CustomTextEdit txtCompanyName;
        private DevExpress.XtraEditors.LabelControl labelCompanyName;
        private DevExpress.XtraEditors.LabelControl labelCompanyCaption;
        private DevExpress.XtraEditors.LabelControl labelAddress;
        private DevExpress.XtraEditors.LabelControl labelPhoneNumber;
        private Pelroto.Classes.CustomTextEdit txtPhoneNumber;
        private DevExpress.XtraEditors.LabelControl labelFaxNumber;
        private Pelroto.Classes.CustomTextEdit txtFaxNumber;
        private DevExpress.XtraEditors.LabelControl labelEMail;
        private Pelroto.Classes.CustomTextEdit txtEMail;
        private DevExpress.XtraEditors.LabelControl labelWebSite;
        private Pelroto.Classes.CustomTextEdit txtWebSite;
        private DevExpress.XtraEditors.LabelControl labelLogo;
        private DevExpress.XtraEditors.PictureEdit peLogo;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.ComponentModel.BackgroundWorker bwCompanyAdd;
        private DevExpress.XtraEditors.MemoEdit meAddress;
        private DevExpress.XtraEditors.CheckEdit ceStatus;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private DevExpress.XtraGrid.GridControl gcSectionFormList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSectionFormList;
        private System.ComponentModel.BackgroundWorker bwGetSectionFormList;
        private DevExpress.XtraEditors.GridLookUpEdit glueERPId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelERPId;
        private DevExpress.XtraEditors.LabelControl labelApplicationPath;
        private Pelroto.Classes.CustomTextEdit txtApplicationPath;
    }
}
