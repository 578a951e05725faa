namespace Pelroto.Management.FormManagement
{
    partial class FormAdd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bwFormAdd = new System.ComponentModel.BackgroundWorker();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.ceStatus = new DevExpress.XtraEditors.CheckEdit();
            this.txtFormName = new Pelroto.Classes.CustomTextEdit();
            this.labelFormName = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelFormCaption = new DevExpress.XtraEditors.LabelControl();
            this.txtFormCaption = new Pelroto.Classes.CustomTextEdit();
            this.glueCompanyId = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelCompanyId = new DevExpress.XtraEditors.LabelControl();
            this.glueSectionId = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelSectionId = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ceStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCompanyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueSectionId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // bwFormAdd
            // 
            this.bwFormAdd.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFormAdd_DoWork);
            this.bwFormAdd.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFormAdd_RunWorkerCompleted);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(10, 65);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(56, 13);
            this.labelStatus.TabIndex = 93;
            this.labelStatus.Text = "Aktif / Pasif";
            // 
            // ceStatus
            // 
            this.ceStatus.Location = new System.Drawing.Point(102, 62);
            this.ceStatus.Name = "ceStatus";
            this.ceStatus.Properties.Caption = "";
            this.ceStatus.Size = new System.Drawing.Size(162, 19);
            this.ceStatus.TabIndex = 89;
            // 
            // txtFormName
            // 
            this.txtFormName.Location = new System.Drawing.Point(102, 10);
            this.txtFormName.Name = "txtFormName";
            this.txtFormName.Properties.NullValuePrompt = "Form Kodu";
            this.txtFormName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtFormName.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtFormName.Size = new System.Drawing.Size(162, 20);
            this.txtFormName.TabIndex = 87;
            // 
            // labelFormName
            // 
            this.labelFormName.Location = new System.Drawing.Point(10, 13);
            this.labelFormName.Name = "labelFormName";
            this.labelFormName.Size = new System.Drawing.Size(51, 13);
            this.labelFormName.TabIndex = 92;
            this.labelFormName.Text = "Form Kodu";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnSave.Appearance.Font = new System.Drawing.Font("Arial", 10.25F);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.AppearanceHovered.BackColor = System.Drawing.Color.Green;
            this.btnSave.AppearanceHovered.Options.UseBackColor = true;
            this.btnSave.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnSave.AppearancePressed.Options.UseBackColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnSave.Location = new System.Drawing.Point(10, 161);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(254, 45);
            this.btnSave.TabIndex = 90;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelFormCaption
            // 
            this.labelFormCaption.Location = new System.Drawing.Point(10, 39);
            this.labelFormCaption.Name = "labelFormCaption";
            this.labelFormCaption.Size = new System.Drawing.Size(42, 13);
            this.labelFormCaption.TabIndex = 91;
            this.labelFormCaption.Text = "Form Adı";
            // 
            // txtFormCaption
            // 
            this.txtFormCaption.Location = new System.Drawing.Point(102, 36);
            this.txtFormCaption.Name = "txtFormCaption";
            this.txtFormCaption.Properties.NullValuePrompt = "Form Adı";
            this.txtFormCaption.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtFormCaption.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtFormCaption.Size = new System.Drawing.Size(162, 20);
            this.txtFormCaption.TabIndex = 88;
            // 
            // glueCompanyId
            // 
            this.glueCompanyId.Location = new System.Drawing.Point(102, 120);
            this.glueCompanyId.Name = "glueCompanyId";
            this.glueCompanyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.glueCompanyId.Properties.NullText = "";
            this.glueCompanyId.Properties.NullValuePrompt = "Özel Firma Kodu";
            this.glueCompanyId.Properties.PopupView = this.gridLookUpEdit1View;
            this.glueCompanyId.Size = new System.Drawing.Size(162, 20);
            this.glueCompanyId.TabIndex = 94;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelCompanyId
            // 
            this.labelCompanyId.Appearance.Options.UseTextOptions = true;
            this.labelCompanyId.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelCompanyId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelCompanyId.Location = new System.Drawing.Point(10, 116);
            this.labelCompanyId.Name = "labelCompanyId";
            this.labelCompanyId.Size = new System.Drawing.Size(77, 26);
            this.labelCompanyId.TabIndex = 95;
            this.labelCompanyId.Text = "Özel Firma Kodu";
            // 
            // glueSectionId
            // 
            this.glueSectionId.Location = new System.Drawing.Point(102, 87);
            this.glueSectionId.Name = "glueSectionId";
            this.glueSectionId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.glueSectionId.Properties.NullText = "";
            this.glueSectionId.Properties.NullValuePrompt = "Bölüm Kodu";
            this.glueSectionId.Properties.PopupView = this.gridView1;
            this.glueSectionId.Size = new System.Drawing.Size(162, 20);
            this.glueSectionId.TabIndex = 96;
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
            this.labelSectionId.Location = new System.Drawing.Point(10, 90);
            this.labelSectionId.Name = "labelSectionId";
            this.labelSectionId.Size = new System.Drawing.Size(55, 13);
            this.labelSectionId.TabIndex = 97;
            this.labelSectionId.Text = "Bölüm Kodu";
            // 
            // FormAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(272, 211);
            this.Controls.Add(this.glueSectionId);
            this.Controls.Add(this.labelSectionId);
            this.Controls.Add(this.glueCompanyId);
            this.Controls.Add(this.labelCompanyId);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.ceStatus);
            this.Controls.Add(this.txtFormName);
            this.Controls.Add(this.labelFormName);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelFormCaption);
            this.Controls.Add(this.txtFormCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form Ekle";
            this.Load += new System.EventHandler(this.FormAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ceStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCompanyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueSectionId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.ComponentModel.BackgroundWorker bwFormAdd;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private DevExpress.XtraEditors.CheckEdit ceStatus;
        private Pelroto.Classes.CustomTextEdit txtFormName;
        private DevExpress.XtraEditors.LabelControl labelFormName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelFormCaption;
        private Pelroto.Classes.CustomTextEdit txtFormCaption;
        private DevExpress.XtraEditors.GridLookUpEdit glueCompanyId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelCompanyId;
        private DevExpress.XtraEditors.GridLookUpEdit glueSectionId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelSectionId;
    }
}
