/*
 * Lists the file path from each row's "Görsel" column on the left, and shows the selected file in
 * a DocumentViewer embedded in the right-hand panel. Each selection disposes the previous viewer
 * before building a new one, so at most one viewer is held.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Project.FormsDIZAYN_ProductManagement
{
    /// <summary>
    /// Pages through the files of a table's "Görsel" column: the list on the left, the chosen file
    /// in the program's DocumentViewer on the right, starting at the given row.
    /// </summary>
    public class PDFGallery : Classes.CustomXtraForm
    {
        private readonly ListBox lbFiles = new ListBox();
        private readonly Panel pnlDocument = new Panel();
        /// <summary>
        /// Null while nothing is shown, including when the selected path is empty or missing.
        /// </summary>
        private DocumentViewer viewer;

        public PDFGallery(DataTable dt, int index)
        {
            lbFiles.Dock = DockStyle.Left;
            lbFiles.Width = 260;
            pnlDocument.Dock = DockStyle.Fill;
            // The Fill panel is added before the list, so the list docks first and the panel fills
            // only the remaining space.
            Controls.Add(pnlDocument);
            Controls.Add(lbFiles);
            ClientSize = new System.Drawing.Size(1200, 800);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Görseller";

            foreach (DataRow row in dt.Rows)
                lbFiles.Items.Add(row["Görsel"].ToString());
            // The handler is attached before the start row is selected, so that selection already
            // shows its file.
            lbFiles.SelectedIndexChanged += (s, e) => ShowFile(lbFiles.SelectedItem as string);
            // An out-of-range index selects nothing, and the window opens with an empty panel.
            if (index >= 0 && index < lbFiles.Items.Count)
                lbFiles.SelectedIndex = index;
        }

        private void ShowFile(string file)
        {
            if (viewer != null)
                viewer.Dispose();
            viewer = null;
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                return;
            // TopLevel must be false before a form can be placed inside a panel.
            viewer = new DocumentViewer(file) { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill };
            pnlDocument.Controls.Add(viewer);
            viewer.Show();
        }
    }
}
