// Stand-in for DevExpress (commercial, not served) over System.Windows.Forms: the overlay
// "busy" window (DevExpress.XtraSplashScreen). ShowOverlayForm shows a wait box over a visible
// owner and returns at once; CloseOverlayForm removes it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class OverlayWindowOptions
    {
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.White;
        public double Opacity { get; set; } = 0.5;
    }

    public interface IOverlaySplashScreenHandle : IDisposable
    {
        void Close();
    }

    public static class SplashScreenManager
    {
        sealed class OverlayForm : Form
        {
            public OverlayForm() { FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; }
            protected override bool ShowWithoutActivation => true;
        }

        sealed class Handle : IOverlaySplashScreenHandle
        {
            OverlayForm form;
            internal Handle(OverlayForm form) { this.form = form; }
            public void Close()
            {
                if (form == null) return;
                if (!form.IsDisposed) { form.Close(); form.Dispose(); }
                form = null;
            }
            public void Dispose() => Close();
        }

        /// <summary>The options may be given under any of the three names the callers use.</summary>
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, OverlayWindowOptions options = null, OverlayWindowOptions overlayWindowOptions = null, OverlayWindowOptions overlayOptions = null)
        {
            options = options ?? overlayWindowOptions ?? overlayOptions ?? new OverlayWindowOptions();
            if (owner == null || !owner.IsHandleCreated || !owner.Visible) return new Handle(null);
            // Without a compositing window manager X11 ignores Opacity, so instead of dimming the whole
            // owner the overlay is a wait box centred over it.
            var area = owner.RectangleToScreen(owner.ClientRectangle);
            var form = new OverlayForm
            {
                BackColor = options.BackColor,
                Opacity = options.Opacity,
                Bounds = new Rectangle(area.X + (area.Width - 240) / 2, area.Y + (area.Height - 70) / 2, 240, 70),
            };
            form.Controls.Add(new Label { Text = "Lütfen bekleyin...", ForeColor = options.ForeColor, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Control.DefaultFont.FontFamily, 14f) });
            var top = owner.FindForm();
            if (top != null) form.Show(top); else form.Show();
            // The caller usually blocks the UI thread next, so paint now.
            form.Refresh();
            return new Handle(form);
        }

        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) => handle?.Close();
    }
}
