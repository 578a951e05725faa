/*
 * Form that shows an engine document in a docked PreviewControl on behalf of a Vpe.Document. Place
 * sizes and positions it, and Escape closes it. On closing it calls PreviewClosed on the owner, so
 * the next Preview call builds a new window.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Miteren.Vpe
{
    internal sealed class PreviewWindow : Form
    {
        private readonly Document owner;

        public PreviewWindow(Document owner, Miteren.Document document, string title,
                             PrintSettings printer)
        {
            this.owner = owner;
            Text = string.IsNullOrEmpty(title) ? "Önizleme" : title;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = true;
            // Lets the form see Escape before the docked control handles the key.
            KeyPreview = true;

            var view = new PreviewControl
            {
                Dock = DockStyle.Fill,
                Printer = printer,
                Document = document
            };
            Controls.Add(view);
        }

        public void Place(int top, int left, int width, int height, bool maximized)
        {
            // Sizes of zero or less fall back to 800 by 600; a manual location is used only when
            // both top and left are non-negative, otherwise the window stays centred on screen.
            Size = new Size(width > 0 ? width : 800, height > 0 ? height : 600);
            if (top >= 0 && left >= 0)
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(left, top);
            }
            if (maximized) WindowState = FormWindowState.Maximized;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape) Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            owner.PreviewClosed();
            base.OnFormClosed(e);
        }
    }
}
