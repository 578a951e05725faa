using System;
using System.Windows.Forms;

namespace Miteren.Vpe
{
    /// <summary>
    /// Hosts the engine's preview of a document inside a WinForms control. The engine draws into
    /// its own child window of this control and follows the control's size.
    /// </summary>
    internal sealed class PreviewControl : Control
    {
        private IntPtr preview;
        private Miteren.Document document;

        public PrintSettings Printer { get; set; }

        public Miteren.Document Document
        {
            get => document;
            set
            {
                document = value;
                if (preview != IntPtr.Zero) NativeMethods.miteren_preview_set_document(preview, value.Handle);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (document == null) return;
            preview = NativeMethods.miteren_preview_create(document.Handle, Handle, 0, 0, Width, Height);
            if (Printer != null)
                NativeMethods.miteren_preview_set_printer(preview, Printer.Target, Printer.BuildProfile(), Printer.Title, Math.Max(Printer.Copies, 1));
            NativeMethods.miteren_preview_refresh(preview);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (preview != IntPtr.Zero) NativeMethods.miteren_preview_set_bounds(preview, 0, 0, Width, Height);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The preview goes before the window it lives in.
            if (preview != IntPtr.Zero) NativeMethods.miteren_preview_destroy(preview);
            preview = IntPtr.Zero;
            base.OnHandleDestroyed(e);
        }
    }
}
