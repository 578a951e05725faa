/*
 * Shows a help document for the form named by the constructor argument in a rich text editor,
 * loading it from a .docx file of that name in the current company's Help folder and saving it
 * back when the form closes. Only users whose authority is Admin or CompanyAdmin can edit it.
 */
using Pelroto.Classes;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace Pelroto.Forms
{
    public partial class Help : CustomXtraForm
    {
        private IContainer components = null;

        public Help(string FormName)
        {
            InitializeComponent();
            this.FormName = FormName;
            FolderPath = Login.CurrentCompany.ApplicationPath + @"\Help";
            FilePath = FolderPath + @"\" + FormName + ".docx";

            // The folder is created up front so that the save on close has a directory to write
            // into.
            if (!Directory.Exists(FolderPath)) Directory.CreateDirectory(FolderPath);
            if (File.Exists(FilePath)) recHelp.LoadDocument(FilePath);
            if (!new[] { "Admin", "CompanyAdmin" }.Contains(Login.CurrentUser.Authority)) recHelp.ReadOnly = true;
        }
        private void Help_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This save runs on every close, even for read-only users, so it creates the file if it
        /// did not exist.
        /// </summary>
        private void Help_FormClosing(object sender, FormClosingEventArgs e)
        {
            recHelp.SaveDocument(FilePath, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
