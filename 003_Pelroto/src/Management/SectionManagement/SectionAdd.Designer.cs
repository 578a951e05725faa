namespace Pelroto.Management.SectionManagement
{
    partial class SectionAdd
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
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.ceStatus = new DevExpress.XtraEditors.CheckEdit();
            this.txtSectionName = new Pelroto.Classes.CustomTextEdit();
            this.labelSectionName = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelSectionCaption = new DevExpress.XtraEditors.LabelControl();
            this.txtSectionCaption = new Pelroto.Classes.CustomTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSectionName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSectionCaption.Properties)).BeginInit();
            this.SuspendLayout();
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
            // txtSectionName
            // 
            this.txtSectionName.Location = new System.Drawing.Point(102, 10);
            this.txtSectionName.Name = "txtSectionName";
            this.txtSectionName.Properties.NullValuePrompt = "Bölüm Kodu";
            this.txtSectionName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtSectionName.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtSectionName.Size = new System.Drawing.Size(162, 20);
            this.txtSectionName.TabIndex = 87;
            // 
            // labelSectionName
            // 
            this.labelSectionName.Location = new System.Drawing.Point(10, 13);
            this.labelSectionName.Name = "labelSectionName";
            this.labelSectionName.Size = new System.Drawing.Size(55, 13);
            this.labelSectionName.TabIndex = 92;
            this.labelSectionName.Text = "Bölüm Kodu";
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
            this.btnSave.Location = new System.Drawing.Point(10, 90);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(254, 45);
            this.btnSave.TabIndex = 90;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelSectionCaption
            // 
            this.labelSectionCaption.Location = new System.Drawing.Point(10, 39);
            this.labelSectionCaption.Name = "labelSectionCaption";
            this.labelSectionCaption.Size = new System.Drawing.Size(46, 13);
            this.labelSectionCaption.TabIndex = 91;
            this.labelSectionCaption.Text = "Bölüm Adı";
            // 
            // txtSectionCaption
            // 
            this.txtSectionCaption.Location = new System.Drawing.Point(102, 36);
            this.txtSectionCaption.Name = "txtSectionCaption";
            this.txtSectionCaption.Properties.NullValuePrompt = "Bölüm Adı";
            this.txtSectionCaption.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtSectionCaption.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtSectionCaption.Size = new System.Drawing.Size(162, 20);
            this.txtSectionCaption.TabIndex = 88;
            // 
            // SectionAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(272, 143);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.ceStatus);
            this.Controls.Add(this.txtSectionName);
            this.Controls.Add(this.labelSectionName);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelSectionCaption);
            this.Controls.Add(this.txtSectionCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SectionAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bölüm Ekle";
            this.Load += new System.EventHandler(this.SectionAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ceStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSectionName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSectionCaption.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private DevExpress.XtraEditors.CheckEdit ceStatus;
        private Pelroto.Classes.CustomTextEdit txtSectionName;
        private DevExpress.XtraEditors.LabelControl labelSectionName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelSectionCaption;
        private Pelroto.Classes.CustomTextEdit txtSectionCaption;
    }
}
