/*
 * Shows one file read-only in a maximized dialog, picking among a spreadsheet, PDF, rich-text or
 * picture control by the file's extension. The constructor first empties and hides all four
 * controls, then LoadDocument opens the file and makes only the matching control visible. Files
 * other than pictures are opened only if UsefulFunctions reports them unlocked; otherwise a
 * message box names the path. Pressing F1 opens the Help dialog for this form, and the picture
 * editor's context menu loses one item before it is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraPdfViewer;

namespace Pelroto.Forms
{
    public class DocumentViewer : Pelroto.Classes.CustomXtraForm
    {
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl sscDocument;
        private DevExpress.XtraPdfViewer.PdfViewer pvDocument;
        private DevExpress.XtraEditors.PictureEdit peDocument;
        private DevExpress.XtraRichEdit.RichEditControl recDocument;
        private System.ComponentModel.IContainer components = null;

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only a bare F1 opens Help, keyed by the form's Name; the key is still passed on to
            // the base handler afterwards.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(base.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Supplies IsFileLocked, which gates the PDF, spreadsheet and word branches.
        /// </summary>
        Pelroto.Classes.UsefulFunctions uf = new Pelroto.Classes.UsefulFunctions();
        public DocumentViewer(string file)
        {
            InitializeComponent();

            // Text and CSV imports into the spreadsheet are decoded with the Windows-1254 code
            // page.
            sscDocument.Options.Import.Txt.Encoding = System.Text.Encoding.GetEncoding("windows-1254");
            sscDocument.Options.Import.Csv.Encoding = System.Text.Encoding.GetEncoding("windows-1254");
            // Must run after InitializeComponent, because it touches the controls that method
            // creates.
            ClearDocumentViewers();
            LoadDocument(file);
        }

        /// <summary>
        /// Empties every viewer and hides all four, so only the control LoadDocument turns visible
        /// can show.
        /// </summary>
        private void ClearDocumentViewers()
        {
            sscDocument.ActiveWorksheet.Clear(sscDocument.ActiveWorksheet.GetDataRange());
            pvDocument.CloseDocument();
            recDocument.Document.Delete(recDocument.Document.Range);
            peDocument.EditValue = null;

            sscDocument.Visible = false;
            peDocument.Visible = false;
            pvDocument.Visible = false;
            recDocument.Visible = false;
        }
        private void LoadDocument(string file)
        {
            // Upper-casing makes matching case-insensitive: "report.pdf" gives ".PDF". An unlisted
            // extension leaves every control hidden, with no message.
            string extension = Path.GetExtension(file).ToUpperInvariant();
            string[] pdfFormat = { ".PDF" };
            string[] excelFormat = { ".XLS", ".XLSX" };
            string[] picFormat = { ".JPG", ".JPEG", ".PNG", ".BMP", ".GIF", ".TIFF", ".PSD", ".EPS", ".CDR", ".AI", ".INDD", ".RAW" };
            string[] wordFormat = { ".DOC", ".DOCX", ".TXT" };

            if (pdfFormat.Contains(extension))
            {
                if (!uf.IsFileLocked(new FileInfo(file)))
                {
                    pvDocument.Visible = true;
                    using (var fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                    {
                        // Set before loading so the viewer does not need the stream after the
                        // using block closes it.
                        pvDocument.DetachStreamAfterLoadComplete = true;
                        pvDocument.LoadDocument(fs);
                        pvDocument.Refresh();
                        pvDocument.ZoomMode = PdfZoomMode.FitToVisible;
                        fs.Dispose();
                    }
                }
                else
                {
                    XtraMessageBox.Show(file + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                }
            }
            else if (excelFormat.Contains(extension))
            {
                if (!uf.IsFileLocked(new FileInfo(file)))
                {
                    sscDocument.Visible = true;
                    using (var fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                    {
                        sscDocument.LoadDocument(fs);
                        sscDocument.Refresh();
                        fs.Dispose();
                    }
                }
                else
                {
                    XtraMessageBox.Show(file + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                }
            }
            else if (wordFormat.Contains(extension))
            {
                if (!uf.IsFileLocked(new FileInfo(file)))
                {
                    recDocument.Visible = true;
                    using (var fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                    {
                        // Chooses the rich-edit import format: ".TXT" gives PlainText, ".DOC"
                        // gives Doc, and ".DOCX" falls through to OpenXml.
                        recDocument.LoadDocument(fs, extension == ".TXT" ? DevExpress.XtraRichEdit.DocumentFormat.PlainText
                            : extension == ".DOC" ? DevExpress.XtraRichEdit.DocumentFormat.Doc
                            : DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                        recDocument.Refresh();
                        fs.Dispose();
                    }
                }
                else
                {
                    XtraMessageBox.Show(file + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                }
            }
            else if (picFormat.Contains(extension))
            {
                peDocument.Visible = true;
                try
                {
                    using (Bitmap b = new Bitmap(file))
                    {
                        // Copying into a new Bitmap leaves the editor holding an in-memory image,
                        // so the file-backed bitmap can be disposed and its file released.
                        peDocument.Image = new Bitmap(b);
                    }
                }
                catch (ArgumentException)
                {
                    // Listed formats that the Bitmap constructor rejects with ArgumentException
                    // leave the picture hidden, so an empty dialog appears.
                    peDocument.Visible = false;
                }
            }
        }
        private void pvDocument_PopupMenuShowing(object sender, PdfPopupMenuShowingEventArgs e)
        {
            if (e.PopupMenuKind == PdfPopupMenuKind.Document)
            {
                for (int i = 0; i < e.ItemLinks.Count; i++)
                {
                    foreach (BarItemLink link in e.ItemLinks)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Removes the first menu item captioned "Kaydet", then returns; a menu without that
        /// caption is left unchanged.
        /// </summary>
        private void peDocument_PopupMenuShowing(object sender, DevExpress.XtraEditors.Events.PopupMenuShowingEventArgs e)
        {
            int count = e.PopupMenu.Items.Count;
            for (int i = 0; i < count; i++)
            {
                foreach (DXMenuItem item in e.PopupMenu.Items)
                {
                    if (item.Caption == "Kaydet")
                    {
                        e.PopupMenu.Items.Remove(item);
                        return;
                    }
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All four viewers dock Fill over the same area, so visibility alone decides which one is
        /// seen. recDocument is added to the form itself rather than to panel6.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentViewer));
            this.panel6 = new System.Windows.Forms.Panel();
            this.sscDocument = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.pvDocument = new DevExpress.XtraPdfViewer.PdfViewer();
            this.peDocument = new DevExpress.XtraEditors.PictureEdit();
            this.recDocument = new DevExpress.XtraRichEdit.RichEditControl();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peDocument.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.sscDocument);
            this.panel6.Controls.Add(this.pvDocument);
            this.panel6.Controls.Add(this.peDocument);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(676, 440);
            this.panel6.TabIndex = 150;
            // 
            // sscDocument
            // 
            this.sscDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sscDocument.Location = new System.Drawing.Point(0, 0);
            this.sscDocument.Name = "sscDocument";
            this.sscDocument.ReadOnly = true;
            this.sscDocument.Size = new System.Drawing.Size(676, 440);
            this.sscDocument.TabIndex = 155;
            this.sscDocument.Text = "spreadsheetControl1";
            // 
            // pvDocument
            // 
            this.pvDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pvDocument.Location = new System.Drawing.Point(0, 0);
            this.pvDocument.Name = "pvDocument";
            this.pvDocument.NavigationPaneInitialVisibility = DevExpress.XtraPdfViewer.PdfNavigationPaneVisibility.Hidden;
            this.pvDocument.ReadOnly = true;
            this.pvDocument.Size = new System.Drawing.Size(676, 440);
            this.pvDocument.TabIndex = 153;
            this.pvDocument.PopupMenuShowing += new DevExpress.XtraPdfViewer.PdfPopupMenuShowingEventHandler(this.pvDocument_PopupMenuShowing);
            // 
            // peDocument
            // 
            this.peDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peDocument.Location = new System.Drawing.Point(0, 0);
            this.peDocument.Name = "peDocument";
            this.peDocument.Properties.ReadOnly = true;
            this.peDocument.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peDocument.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peDocument.Size = new System.Drawing.Size(676, 440);
            this.peDocument.TabIndex = 156;
            this.peDocument.PopupMenuShowing += new DevExpress.XtraEditors.Events.PopupMenuShowingEventHandler(this.peDocument_PopupMenuShowing);
            // 
            // recDocument
            // 
            this.recDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recDocument.Location = new System.Drawing.Point(0, 0);
            this.recDocument.Name = "recDocument";
            this.recDocument.ReadOnly = true;
            this.recDocument.Size = new System.Drawing.Size(676, 440);
            this.recDocument.TabIndex = 151;
            // 
            // DocumentViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 440);
            this.Controls.Add(this.recDocument);
            this.Controls.Add(this.panel6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DocumentViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dosya Önizleme";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peDocument.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
