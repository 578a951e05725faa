namespace Pelroto.Management.FormManagement
{
    partial class FormUpdate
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
            this.glueCompanyId = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.ceStatus = new DevExpress.XtraEditors.CheckEdit();
            this.txtFormName = new Pelroto.Classes.CustomTextEdit();
            this.labelFormName = new DevExpress.XtraEditors.LabelControl();
            this.labelFormCaption = new DevExpress.XtraEditors.LabelControl();
            this.txtFormCaption = new Pelroto.Classes.CustomTextEdit();
            this.glueSectionId = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelCompanyId = new DevExpress.XtraEditors.LabelControl();
            this.labelSectionId = new DevExpress.XtraEditors.LabelControl();
            this.txtFormId = new Pelroto.Classes.CustomTextEdit();
            this.labelFormId = new DevExpress.XtraEditors.LabelControl();
            this.bwGetForm = new System.ComponentModel.BackgroundWorker();
            this.bwFormUpdate = new System.ComponentModel.BackgroundWorker();
            this.bwFormDelete = new System.ComponentModel.BackgroundWorker();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.glueCompanyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueSectionId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // glueCompanyId
            // 
            this.glueCompanyId.Location = new System.Drawing.Point(101, 144);
            this.glueCompanyId.Name = "glueCompanyId";
            this.glueCompanyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glueCompanyId.Properties.NullText = "";
            this.glueCompanyId.Properties.PopupView = this.gridLookUpEdit1View;
            this.glueCompanyId.Size = new System.Drawing.Size(162, 20);
            this.glueCompanyId.TabIndex = 105;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(9, 89);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(56, 13);
            this.labelStatus.TabIndex = 104;
            this.labelStatus.Text = "Aktif / Pasif";
            // 
            // ceStatus
            // 
            this.ceStatus.Location = new System.Drawing.Point(101, 86);
            this.ceStatus.Name = "ceStatus";
            this.ceStatus.Properties.Caption = "";
            this.ceStatus.Size = new System.Drawing.Size(162, 19);
            this.ceStatus.TabIndex = 100;
            // 
            // txtFormName
            // 
            this.txtFormName.Location = new System.Drawing.Point(101, 34);
            this.txtFormName.Name = "txtFormName";
            this.txtFormName.Properties.NullValuePrompt = "Bölüm Kodu";
            this.txtFormName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtFormName.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtFormName.Size = new System.Drawing.Size(162, 20);
            this.txtFormName.TabIndex = 98;
            // 
            // labelFormName
            // 
            this.labelFormName.Location = new System.Drawing.Point(9, 37);
            this.labelFormName.Name = "labelFormName";
            this.labelFormName.Size = new System.Drawing.Size(51, 13);
            this.labelFormName.TabIndex = 103;
            this.labelFormName.Text = "Form Kodu";
            // 
            // labelFormCaption
            // 
            this.labelFormCaption.Location = new System.Drawing.Point(9, 63);
            this.labelFormCaption.Name = "labelFormCaption";
            this.labelFormCaption.Size = new System.Drawing.Size(42, 13);
            this.labelFormCaption.TabIndex = 102;
            this.labelFormCaption.Text = "Form Adı";
            // 
            // txtFormCaption
            // 
            this.txtFormCaption.Location = new System.Drawing.Point(101, 60);
            this.txtFormCaption.Name = "txtFormCaption";
            this.txtFormCaption.Properties.NullValuePrompt = "Bölüm Adı";
            this.txtFormCaption.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtFormCaption.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtFormCaption.Size = new System.Drawing.Size(162, 20);
            this.txtFormCaption.TabIndex = 99;
            // 
            // glueSectionId
            // 
            this.glueSectionId.Location = new System.Drawing.Point(101, 111);
            this.glueSectionId.Name = "glueSectionId";
            this.glueSectionId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glueSectionId.Properties.NullText = "";
            this.glueSectionId.Properties.PopupView = this.gridView1;
            this.glueSectionId.Size = new System.Drawing.Size(162, 20);
            this.glueSectionId.TabIndex = 107;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelCompanyId
            // 
            this.labelCompanyId.Appearance.Options.UseTextOptions = true;
            this.labelCompanyId.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelCompanyId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCompanyId.Location = new System.Drawing.Point(9, 140);
            this.labelCompanyId.Name = "labelCompanyId";
            this.labelCompanyId.Size = new System.Drawing.Size(77, 26);
            this.labelCompanyId.TabIndex = 106;
            this.labelCompanyId.Text = "Özel Firma Kodu";
            // 
            // labelSectionId
            // 
            this.labelSectionId.Location = new System.Drawing.Point(9, 114);
            this.labelSectionId.Name = "labelSectionId";
            this.labelSectionId.Size = new System.Drawing.Size(55, 13);
            this.labelSectionId.TabIndex = 108;
            this.labelSectionId.Text = "Bölüm Kodu";
            // 
            // txtFormId
            // 
            this.txtFormId.Enabled = false;
            this.txtFormId.Location = new System.Drawing.Point(101, 8);
            this.txtFormId.Name = "txtFormId";
            this.txtFormId.Properties.NullValuePrompt = "Bölüm Kodu";
            this.txtFormId.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtFormId.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtFormId.Size = new System.Drawing.Size(162, 20);
            this.txtFormId.TabIndex = 109;
            // 
            // labelFormId
            // 
            this.labelFormId.Location = new System.Drawing.Point(9, 11);
            this.labelFormId.Name = "labelFormId";
            this.labelFormId.Size = new System.Drawing.Size(37, 13);
            this.labelFormId.TabIndex = 110;
            this.labelFormId.Text = "Form Id";
            // 
            // bwGetForm
            // 
            this.bwGetForm.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwGetForm_DoWork);
            this.bwGetForm.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwGetForm_RunWorkerCompleted);
            // 
            // bwFormUpdate
            // 
            this.bwFormUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFormUpdate_DoWork);
            this.bwFormUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFormUpdate_RunWorkerCompleted);
            // 
            // bwFormDelete
            // 
            this.bwFormDelete.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFormDelete_DoWork);
            this.bwFormDelete.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFormDelete_RunWorkerCompleted);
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
            this.btnDelete.Location = new System.Drawing.Point(139, 184);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(125, 45);
            this.btnDelete.TabIndex = 112;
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
            this.btnUpdate.Location = new System.Drawing.Point(8, 184);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(125, 45);
            this.btnUpdate.TabIndex = 111;
            this.btnUpdate.Text = "Güncelle";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // FormUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(272, 237);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.txtFormId);
            this.Controls.Add(this.labelFormId);
            this.Controls.Add(this.glueCompanyId);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.ceStatus);
            this.Controls.Add(this.txtFormName);
            this.Controls.Add(this.labelFormName);
            this.Controls.Add(this.labelFormCaption);
            this.Controls.Add(this.txtFormCaption);
            this.Controls.Add(this.glueSectionId);
            this.Controls.Add(this.labelCompanyId);
            this.Controls.Add(this.labelSectionId);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form Güncelle";
            this.Load += new System.EventHandler(this.FormUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.glueCompanyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueSectionId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormId.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DevExpress.XtraEditors.GridLookUpEdit glueCompanyId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private DevExpress.XtraEditors.CheckEdit ceStatus;
        private Pelroto.Classes.CustomTextEdit txtFormName;
        private DevExpress.XtraEditors.LabelControl labelFormName;
        private DevExpress.XtraEditors.LabelControl labelFormCaption;
        private Pelroto.Classes.CustomTextEdit txtFormCaption;
        private DevExpress.XtraEditors.GridLookUpEdit glueSectionId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelCompanyId;
        private DevExpress.XtraEditors.LabelControl labelSectionId;
        private Pelroto.Classes.CustomTextEdit txtFormId;
        private DevExpress.XtraEditors.LabelControl labelFormId;
        private System.ComponentModel.BackgroundWorker bwGetForm;
        private System.ComponentModel.BackgroundWorker bwFormUpdate;
        private System.ComponentModel.BackgroundWorker bwFormDelete;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
    }
}
