namespace Pelroto.Forms
{
    partial class UserPersonalConfigs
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
            this.labelLookAndFeelStyleMain = new DevExpress.XtraEditors.LabelControl();
            this.cbeLookAndFeelStyleMain = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelLookAndFeelStyleSub = new DevExpress.XtraEditors.LabelControl();
            this.cbeLookAndFeelStyleSub = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLookAndFeelStyleMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLookAndFeelStyleSub.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLookAndFeelStyleMain
            // 
            this.labelLookAndFeelStyleMain.Location = new System.Drawing.Point(10, 13);
            this.labelLookAndFeelStyleMain.Name = "labelLookAndFeelStyleMain";
            this.labelLookAndFeelStyleMain.Size = new System.Drawing.Size(90, 13);
            this.labelLookAndFeelStyleMain.TabIndex = 10;
            this.labelLookAndFeelStyleMain.Text = "Ana Ekran Teması";
            // 
            // cbeLookAndFeelStyleMain
            // 
            this.cbeLookAndFeelStyleMain.Location = new System.Drawing.Point(122, 10);
            this.cbeLookAndFeelStyleMain.Name = "cbeLookAndFeelStyleMain";
            this.cbeLookAndFeelStyleMain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeLookAndFeelStyleMain.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeLookAndFeelStyleMain.Size = new System.Drawing.Size(180, 20);
            this.cbeLookAndFeelStyleMain.TabIndex = 0;
            // 
            // labelLookAndFeelStyleSub
            // 
            this.labelLookAndFeelStyleSub.Location = new System.Drawing.Point(10, 39);
            this.labelLookAndFeelStyleSub.Name = "labelLookAndFeelStyleSub";
            this.labelLookAndFeelStyleSub.Size = new System.Drawing.Size(90, 13);
            this.labelLookAndFeelStyleSub.TabIndex = 11;
            this.labelLookAndFeelStyleSub.Text = "Alt Ekran Teması";
            // 
            // cbeLookAndFeelStyleSub
            // 
            this.cbeLookAndFeelStyleSub.Location = new System.Drawing.Point(122, 36);
            this.cbeLookAndFeelStyleSub.Name = "cbeLookAndFeelStyleSub";
            this.cbeLookAndFeelStyleSub.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeLookAndFeelStyleSub.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeLookAndFeelStyleSub.Size = new System.Drawing.Size(180, 20);
            this.cbeLookAndFeelStyleSub.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnSave.Appearance.Font = new System.Drawing.Font("Arial", 10.25F);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnSave.Location = new System.Drawing.Point(10, 66);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(292, 45);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // UserPersonalConfigs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 121);
            this.Controls.Add(this.labelLookAndFeelStyleMain);
            this.Controls.Add(this.cbeLookAndFeelStyleMain);
            this.Controls.Add(this.labelLookAndFeelStyleSub);
            this.Controls.Add(this.cbeLookAndFeelStyleSub);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserPersonalConfigs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tema Seçimi";
            this.Load += new System.EventHandler(this.UserPersonalConfigs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbeLookAndFeelStyleMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLookAndFeelStyleSub.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelLookAndFeelStyleMain;
        private DevExpress.XtraEditors.ComboBoxEdit cbeLookAndFeelStyleMain;
        private DevExpress.XtraEditors.LabelControl labelLookAndFeelStyleSub;
        private DevExpress.XtraEditors.ComboBoxEdit cbeLookAndFeelStyleSub;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
