namespace Pelroto.Management.CompanyManagement
{
    partial class CompanyUpdate
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.peLogo = new DevExpress.XtraEditors.PictureEdit();
            this.labelLogo = new DevExpress.XtraEditors.LabelControl();
            this.labelWebSite = new DevExpress.XtraEditors.LabelControl();
            this.txtWebSite = new Pelroto.Classes.CustomTextEdit();
            this.labelEMail = new DevExpress.XtraEditors.LabelControl();
            this.txtEMail = new Pelroto.Classes.CustomTextEdit();
            this.labelFaxNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtFaxNumber = new Pelroto.Classes.CustomTextEdit();
            this.labelPhoneNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneNumber = new Pelroto.Classes.CustomTextEdit();
            this.labelAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelCompanyCaption = new DevExpress.XtraEditors.LabelControl();
            this.labelCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.txtCompanyCaption = new Pelroto.Classes.CustomTextEdit();
            this.txtCompanyName = new Pelroto.Classes.CustomTextEdit();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.labelCompanyId = new DevExpress.XtraEditors.LabelControl();
            this.txtCompanyId = new Pelroto.Classes.CustomTextEdit();
            this.meAddress = new DevExpress.XtraEditors.MemoEdit();
            this.bwCompanyUpdate = new System.ComponentModel.BackgroundWorker();
            this.bwGetCompany = new System.ComponentModel.BackgroundWorker();
            this.bwCompanyDelete = new System.ComponentModel.BackgroundWorker();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.ceStatus = new DevExpress.XtraEditors.CheckEdit();
            this.gcSectionFormList = new DevExpress.XtraGrid.GridControl();
            this.gvSectionFormList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueERPId = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelERPId = new DevExpress.XtraEditors.LabelControl();
            this.labelApplicationPath = new DevExpress.XtraEditors.LabelControl();
            this.txtApplicationPath = new Pelroto.Classes.CustomTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaxNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSectionFormList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSectionFormList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueERPId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnUpdate
            // 
            this.btnUpdate.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnUpdate.Appearance.Font = new System.Drawing.Font("Arial", 10.25F);
            this.btnUpdate.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.Appearance.Options.UseBackColor = true;
            this.btnUpdate.Appearance.Options.UseFont = true;
            this.btnUpdate.Appearance.Options.UseForeColor = true;
            this.btnUpdate.AppearanceHovered.BackColor = System.Drawing.Color.Green;
            this.btnUpdate.AppearanceHovered.Options.UseBackColor = true;
            this.btnUpdate.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnUpdate.AppearancePressed.Options.UseBackColor = true;
            this.btnUpdate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnUpdate.Location = new System.Drawing.Point(12, 420);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(150, 45);
            this.btnUpdate.TabIndex = 9;
            this.btnUpdate.Text = "Güncelle";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // peLogo
            // 
            this.peLogo.Location = new System.Drawing.Point(102, 318);
            this.peLogo.Name = "peLogo";
            this.peLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peLogo.Size = new System.Drawing.Size(218, 96);
            this.peLogo.TabIndex = 8;
            // 
            // labelLogo
            // 
            this.labelLogo.Location = new System.Drawing.Point(12, 358);
            this.labelLogo.Name = "labelLogo";
            this.labelLogo.Size = new System.Drawing.Size(23, 13);
            this.labelLogo.TabIndex = 43;
            this.labelLogo.Text = "Logo";
            // 
            // labelWebSite
            // 
            this.labelWebSite.Location = new System.Drawing.Point(12, 269);
            this.labelWebSite.Name = "labelWebSite";
            this.labelWebSite.Size = new System.Drawing.Size(22, 13);
            this.labelWebSite.TabIndex = 42;
            this.labelWebSite.Text = "Web";
            // 
            // txtWebSite
            // 
            this.txtWebSite.Location = new System.Drawing.Point(102, 266);
            this.txtWebSite.Name = "txtWebSite";
            this.txtWebSite.Properties.NullValuePrompt = "Web";
            this.txtWebSite.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtWebSite.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtWebSite.Size = new System.Drawing.Size(218, 20);
            this.txtWebSite.TabIndex = 7;
            // 
            // labelEMail
            // 
            this.labelEMail.Location = new System.Drawing.Point(12, 243);
            this.labelEMail.Name = "labelEMail";
            this.labelEMail.Size = new System.Drawing.Size(28, 13);
            this.labelEMail.TabIndex = 40;
            this.labelEMail.Text = "E-Mail";
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(102, 240);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Properties.NullValuePrompt = "E-Mail";
            this.txtEMail.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtEMail.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtEMail.Size = new System.Drawing.Size(218, 20);
            this.txtEMail.TabIndex = 6;
            // 
            // labelFaxNumber
            // 
            this.labelFaxNumber.Location = new System.Drawing.Point(12, 217);
            this.labelFaxNumber.Name = "labelFaxNumber";
            this.labelFaxNumber.Size = new System.Drawing.Size(34, 13);
            this.labelFaxNumber.TabIndex = 38;
            this.labelFaxNumber.Text = "Fax No";
            // 
            // txtFaxNumber
            // 
            this.txtFaxNumber.Location = new System.Drawing.Point(102, 214);
            this.txtFaxNumber.Name = "txtFaxNumber";
            this.txtFaxNumber.Properties.NullValuePrompt = "Fax No";
            this.txtFaxNumber.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtFaxNumber.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtFaxNumber.Size = new System.Drawing.Size(218, 20);
            this.txtFaxNumber.TabIndex = 5;
            // 
            // labelPhoneNumber
            // 
            this.labelPhoneNumber.Location = new System.Drawing.Point(12, 191);
            this.labelPhoneNumber.Name = "labelPhoneNumber";
            this.labelPhoneNumber.Size = new System.Drawing.Size(52, 13);
            this.labelPhoneNumber.TabIndex = 36;
            this.labelPhoneNumber.Text = "Telefon No";
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Location = new System.Drawing.Point(102, 188);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Properties.NullValuePrompt = "Telefon No";
            this.txtPhoneNumber.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPhoneNumber.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtPhoneNumber.Size = new System.Drawing.Size(218, 20);
            this.txtPhoneNumber.TabIndex = 4;
            // 
            // labelAddress
            // 
            this.labelAddress.Location = new System.Drawing.Point(12, 154);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(28, 13);
            this.labelAddress.TabIndex = 34;
            this.labelAddress.Text = "Adres";
            // 
            // labelCompanyCaption
            // 
            this.labelCompanyCaption.Location = new System.Drawing.Point(12, 64);
            this.labelCompanyCaption.Name = "labelCompanyCaption";
            this.labelCompanyCaption.Size = new System.Drawing.Size(44, 13);
            this.labelCompanyCaption.TabIndex = 33;
            this.labelCompanyCaption.Text = "Firma Adı";
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.Location = new System.Drawing.Point(12, 38);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(53, 13);
            this.labelCompanyName.TabIndex = 32;
            this.labelCompanyName.Text = "Firma Kodu";
            // 
            // txtCompanyCaption
            // 
            this.txtCompanyCaption.Location = new System.Drawing.Point(102, 61);
            this.txtCompanyCaption.Name = "txtCompanyCaption";
            this.txtCompanyCaption.Properties.NullValuePrompt = "Firma Adı";
            this.txtCompanyCaption.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCompanyCaption.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtCompanyCaption.Size = new System.Drawing.Size(218, 20);
            this.txtCompanyCaption.TabIndex = 1;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(102, 35);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Properties.NullValuePrompt = "Firma Kısa Kodu";
            this.txtCompanyName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCompanyName.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtCompanyName.Size = new System.Drawing.Size(218, 20);
            this.txtCompanyName.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.Maroon;
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Arial", 10.25F);
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDelete.AppearanceHovered.Options.UseBackColor = true;
            this.btnDelete.AppearancePressed.BackColor = System.Drawing.Color.Red;
            this.btnDelete.AppearancePressed.Options.UseBackColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnDelete.Location = new System.Drawing.Point(170, 420);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(150, 45);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // labelCompanyId
            // 
            this.labelCompanyId.Location = new System.Drawing.Point(12, 12);
            this.labelCompanyId.Name = "labelCompanyId";
            this.labelCompanyId.Size = new System.Drawing.Size(39, 13);
            this.labelCompanyId.TabIndex = 48;
            this.labelCompanyId.Text = "Firma Id";
            // 
            // txtCompanyId
            // 
            this.txtCompanyId.Location = new System.Drawing.Point(102, 9);
            this.txtCompanyId.Name = "txtCompanyId";
            this.txtCompanyId.Properties.NullValuePrompt = "Firma ID";
            this.txtCompanyId.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCompanyId.Properties.ReadOnly = true;
            this.txtCompanyId.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtCompanyId.Size = new System.Drawing.Size(45, 20);
            this.txtCompanyId.TabIndex = 47;
            // 
            // meAddress
            // 
            this.meAddress.Location = new System.Drawing.Point(102, 138);
            this.meAddress.Name = "meAddress";
            this.meAddress.Size = new System.Drawing.Size(218, 44);
            this.meAddress.TabIndex = 3;
            // 
            // bwCompanyUpdate
            // 
            this.bwCompanyUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCompanyUpdate_DoWork);
            this.bwCompanyUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCompanyUpdate_RunWorkerCompleted);
            // 
            // bwGetCompany
            // 
            this.bwGetCompany.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwGetCompany_DoWork);
            this.bwGetCompany.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwGetCompany_RunWorkerCompleted);
            // 
            // bwCompanyDelete
            // 
            this.bwCompanyDelete.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCompanyDelete_DoWork);
            this.bwCompanyDelete.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCompanyDelete_RunWorkerCompleted);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(12, 116);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(56, 13);
            this.labelStatus.TabIndex = 51;
            this.labelStatus.Text = "Aktif / Pasif";
            // 
            // ceStatus
            // 
            this.ceStatus.Location = new System.Drawing.Point(102, 113);
            this.ceStatus.Name = "ceStatus";
            this.ceStatus.Properties.Caption = "";
            this.ceStatus.Size = new System.Drawing.Size(218, 19);
            this.ceStatus.TabIndex = 2;
            // 
            // gcSectionFormList
            // 
            this.gcSectionFormList.Location = new System.Drawing.Point(326, 9);
            this.gcSectionFormList.MainView = this.gvSectionFormList;
            this.gcSectionFormList.Name = "gcSectionFormList";
            this.gcSectionFormList.Size = new System.Drawing.Size(765, 456);
            this.gcSectionFormList.TabIndex = 11;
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
            // glueERPId
            // 
            this.glueERPId.Location = new System.Drawing.Point(102, 87);
            this.glueERPId.Name = "glueERPId";
            this.glueERPId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glueERPId.Properties.NullText = "";
            this.glueERPId.Properties.PopupView = this.gridLookUpEdit1View;
            this.glueERPId.Size = new System.Drawing.Size(218, 20);
            this.glueERPId.TabIndex = 59;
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
            this.labelERPId.Location = new System.Drawing.Point(12, 90);
            this.labelERPId.Name = "labelERPId";
            this.labelERPId.Size = new System.Drawing.Size(19, 13);
            this.labelERPId.TabIndex = 60;
            this.labelERPId.Text = "ERP";
            // 
            // labelApplicationPath
            // 
            this.labelApplicationPath.Location = new System.Drawing.Point(12, 295);
            this.labelApplicationPath.Name = "labelApplicationPath";
            this.labelApplicationPath.Size = new System.Drawing.Size(70, 13);
            this.labelApplicationPath.TabIndex = 62;
            this.labelApplicationPath.Text = "Uygulama Yolu";
            // 
            // txtApplicationPath
            // 
            this.txtApplicationPath.Location = new System.Drawing.Point(102, 292);
            this.txtApplicationPath.Name = "txtApplicationPath";
            this.txtApplicationPath.Properties.NullValuePrompt = "Web";
            this.txtApplicationPath.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtApplicationPath.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtApplicationPath.Size = new System.Drawing.Size(218, 20);
            this.txtApplicationPath.TabIndex = 61;
            // 
            // CompanyUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1103, 474);
            this.Controls.Add(this.labelApplicationPath);
            this.Controls.Add(this.txtApplicationPath);
            this.Controls.Add(this.glueERPId);
            this.Controls.Add(this.labelERPId);
            this.Controls.Add(this.gcSectionFormList);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.ceStatus);
            this.Controls.Add(this.meAddress);
            this.Controls.Add(this.labelCompanyId);
            this.Controls.Add(this.txtCompanyId);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUpdate);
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
            this.Name = "CompanyUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firma Güncelle";
            this.Load += new System.EventHandler(this.CompanyUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaxNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyId.Properties)).EndInit();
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

        #endregion

        private System.Threading.Thread MainThread = System.Threading.Thread.CurrentThread;
        private Classes.DBTasks dbt = new Classes.DBTasks();
        private Classes.UsefulFunctions uf = new Classes.UsefulFunctions();
        private int CompanyId;
        private Models.ResultModel ProcessDeleteResult;
        private Models.ResultModel ProcessUpdateResult;
        private Models.ResultModel CheckResult;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.PictureEdit peLogo;
        private DevExpress.XtraEditors.LabelControl labelLogo;
        private DevExpress.XtraEditors.LabelControl labelWebSite;
        private Classes.CustomTextEdit txtWebSite;
        private DevExpress.XtraEditors.LabelControl labelEMail;
        private Classes.CustomTextEdit txtEMail;
        private DevExpress.XtraEditors.LabelControl labelFaxNumber;
        private Classes.CustomTextEdit txtFaxNumber;
        private DevExpress.XtraEditors.LabelControl labelPhoneNumber;
        private Classes.CustomTextEdit txtPhoneNumber;
        private DevExpress.XtraEditors.LabelControl labelAddress;
        private DevExpress.XtraEditors.LabelControl labelCompanyCaption;
        private DevExpress.XtraEditors.LabelControl labelCompanyName;
        private Classes.CustomTextEdit txtCompanyCaption;
        private Classes.CustomTextEdit txtCompanyName;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.LabelControl labelCompanyId;
        private Classes.CustomTextEdit txtCompanyId;
        private DevExpress.XtraEditors.MemoEdit meAddress;
        private System.ComponentModel.BackgroundWorker bwCompanyUpdate;
        private System.ComponentModel.BackgroundWorker bwGetCompany;
        private System.ComponentModel.BackgroundWorker bwCompanyDelete;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private DevExpress.XtraEditors.CheckEdit ceStatus;
        private Models.CompanyModel Company = new Models.CompanyModel();
        private System.Collections.Generic.List<Models.SectionFormModel> SectionFormList = new System.Collections.Generic.List<Models.SectionFormModel>();
        private DevExpress.XtraGrid.GridControl gcSectionFormList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSectionFormList;
        private DevExpress.XtraEditors.GridLookUpEdit glueERPId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelERPId;
        private DevExpress.XtraEditors.LabelControl labelApplicationPath;
        private Classes.CustomTextEdit txtApplicationPath;
    }
}
