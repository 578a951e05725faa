namespace Pelroto.Forms
{
    partial class Help
    {
        private string FormName;
        private string FolderPath;
        private string FilePath;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.recHelp = new DevExpress.XtraRichEdit.RichEditControl();
            this.SuspendLayout();
            // 
            // recHelp
            // 
            this.recHelp.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.recHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recHelp.Location = new System.Drawing.Point(0, 0);
            this.recHelp.Name = "recHelp";
            this.recHelp.Size = new System.Drawing.Size(784, 561);
            this.recHelp.TabIndex = 0;
            // 
            // Help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.recHelp);
            this.Name = "Help";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yardım";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Help_FormClosing);
            this.Load += new System.EventHandler(this.Help_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraRichEdit.RichEditControl recHelp;
    }
}
