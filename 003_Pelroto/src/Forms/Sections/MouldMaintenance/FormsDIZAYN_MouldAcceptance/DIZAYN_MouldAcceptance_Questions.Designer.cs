using System.Windows.Forms;

namespace Pelroto.Forms.Sections.MouldMaintenance.FormsDIZAYN_MouldAcceptance
{
    partial class DIZAYN_MouldAcceptance_Questions
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Pelroto.Forms.Help(this.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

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

        #region Bileşen Tasarımcı üretimi kodu

        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gvDIZAYN_MouldAcceptance_Questions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDIZAYN_MouldAcceptance_Questions = new DevExpress.XtraGrid.GridControl();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_MouldAcceptance_Questions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_MouldAcceptance_Questions)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSave.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(0, 836);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(1848, 117);
            this.btnSave.TabIndex = 240;
            this.btnSave.Text = "KAYDET";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gvDIZAYN_MouldAcceptance_Questions
            // 
            this.gvDIZAYN_MouldAcceptance_Questions.DetailHeight = 512;
            this.gvDIZAYN_MouldAcceptance_Questions.GridControl = this.gcDIZAYN_MouldAcceptance_Questions;
            this.gvDIZAYN_MouldAcceptance_Questions.Name = "gvDIZAYN_MouldAcceptance_Questions";
            this.gvDIZAYN_MouldAcceptance_Questions.OptionsEditForm.PopupEditFormWidth = 1200;
            this.gvDIZAYN_MouldAcceptance_Questions.OptionsPrint.UsePrintStyles = false;
            // 
            // gcDIZAYN_MouldAcceptance_Questions
            // 
            this.gcDIZAYN_MouldAcceptance_Questions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_MouldAcceptance_Questions.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcDIZAYN_MouldAcceptance_Questions.Location = new System.Drawing.Point(0, 0);
            this.gcDIZAYN_MouldAcceptance_Questions.MainView = this.gvDIZAYN_MouldAcceptance_Questions;
            this.gcDIZAYN_MouldAcceptance_Questions.Margin = new System.Windows.Forms.Padding(4);
            this.gcDIZAYN_MouldAcceptance_Questions.Name = "gcDIZAYN_MouldAcceptance_Questions";
            this.gcDIZAYN_MouldAcceptance_Questions.Size = new System.Drawing.Size(1848, 836);
            this.gcDIZAYN_MouldAcceptance_Questions.TabIndex = 240;
            this.gcDIZAYN_MouldAcceptance_Questions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_MouldAcceptance_Questions});
            // 
            // DIZAYN_MouldAcceptance_Questions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1848, 953);
            this.Controls.Add(this.gcDIZAYN_MouldAcceptance_Questions);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DIZAYN_MouldAcceptance_Questions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Soru Şablon";
            this.Load += new System.EventHandler(this.DIZAYN_MouldAcceptance_Questions_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_MouldAcceptance_Questions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_MouldAcceptance_Questions)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_MouldAcceptance_Questions;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_MouldAcceptance_Questions;
    }
}
