/*
 * Shows one given image in its own window, filling the form and zoomed to fit; pressing Escape
 * closes the window.
 */
using DevExpress.XtraEditors;
using Pelroto.Classes;
using System.Drawing;
using System.Windows.Forms;

namespace Pelroto.Forms
{
    /// <summary>
    /// Shows a picture (a photo, a drawing, a signature) enlarged in a window of its own, zoomed
    /// to fit; Escape closes it.
    /// </summary>
    public class LargePictureForm : CustomXtraForm
    {
        /// <summary>
        /// Docked to fill with zoom sizing, so the image scales with the window and keeps its
        /// proportions.
        /// </summary>
        private PictureEdit peLargePicture;
        private System.ComponentModel.IContainer components = null;

        public LargePictureForm(Image image)
        {
            InitializeComponent();
            peLargePicture.Image = image;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // The key still passes on to the base handling after closing.
            if (keyData == Keys.Escape) Close();
            return base.ProcessDialogKey(keyData);
        }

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
            this.peLargePicture = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.peLargePicture.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // peLargePicture
            // 
            this.peLargePicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peLargePicture.Name = "peLargePicture";
            this.peLargePicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peLargePicture.TabIndex = 0;
            // 
            // LargePictureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 750);
            this.Controls.Add(this.peLargePicture);
            this.Name = "LargePictureForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Resim";
            ((System.ComponentModel.ISupportInitialize)(this.peLargePicture.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
