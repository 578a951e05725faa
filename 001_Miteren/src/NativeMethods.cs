/*
 * Declares the cdecl P/Invoke surface of the native miteren engine and a few helpers for reading
 * the strings it returns. Most entry points take a document handle from miteren_doc_new or a
 * preview handle from miteren_preview_create. Those handles are plain IntPtr values that callers
 * keep and later pass to miteren_doc_free or miteren_preview_destroy. Managed strings go out as
 * NUL-terminated UTF-8 copies. Text comes back either as an engine-owned pointer read by ReadUtf8,
 * or through the size-query-then-fill protocol that ReadBuffer drives. The static constructor runs
 * NativeLibraryLoader.EnsureLoaded before the first use of any member, so the first extern call
 * cannot run ahead of it.
 */
using System;
using System.Runtime.InteropServices;

namespace Miteren
{
    /// <summary>
    /// Internal and static, so the raw handles and byte buffers stay inside this assembly; callers
    /// here must follow each entry point's ownership rules themselves.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Bare file name that the runtime resolves when an extern is first called. The static
        /// constructor gives NativeLibraryLoader a chance to run before that resolution.
        /// </summary>
        private const string Lib = "miteren.dll";
        /// <summary>
        /// Every import uses this convention, and the callback delegates below declare the same
        /// one. A mismatch with the native exports corrupts the stack on 32-bit x86.
        /// </summary>
        private const CallingConvention Cdecl = CallingConvention.Cdecl;
        /// <summary>
        /// LPUTF8Str makes the marshaler pass a temporary NUL-terminated UTF-8 copy that is valid
        /// only for the call. A null managed string goes across as a null pointer.
        /// </summary>
        private const UnmanagedType Utf8 = UnmanagedType.LPUTF8Str;

        /// <summary>
        /// The engine holds only a function pointer to this delegate. The managed instance must
        /// stay referenced, for example in a field, for as long as the preview may invoke it, or
        /// the garbage collector can reclaim it while native code still calls it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int CommandCallback(IntPtr user, int command);
        /// <summary>
        /// Registered through miteren_preview_set_page_callback and declared with the same cdecl
        /// convention as the imports. The same lifetime rule applies as for CommandCallback.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PageCallback(IntPtr user, int page, int count);

        // document
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern IntPtr miteren_doc_new();
        /// <summary>
        /// Takes the handle from miteren_doc_new. After this call, the handle must not be passed to
        /// any other entry point, including a preview still attached to it through
        /// miteren_preview_set_document.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_doc_free(IntPtr doc);
        /// <summary>
        /// Reads engine state for this document. The base of page numbers is set by the engine and
        /// is not fixed by these declarations.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_page_count(IntPtr doc);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_current_page(IntPtr doc);
        /// <summary>
        /// Changes the engine's current page, which miteren_current_page then reports.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_goto_page(IntPtr doc, int page);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_page_break(IntPtr doc);
        /// <summary>
        /// Only stores a scale factor in the engine. Its effect on later coordinates is decided
        /// natively.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_unit(IntPtr doc, double factor);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_page_size(IntPtr doc, double width, double height);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_margins(IntPtr doc,
            double left, double top, double right, double bottom);

        // attributes
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_font(IntPtr doc, [MarshalAs(Utf8)] string name, double sizePt);
        /// <summary>
        /// Style flags are passed as an unsigned bit set. How bits combine is defined by the
        /// engine.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_font_style(IntPtr doc, uint flags);
        /// <summary>
        /// Colors throughout this class travel as a 32-bit uint. The channel layout is fixed
        /// natively and not by this declaration.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_text_color(IntPtr doc, uint rgb);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_align(IntPtr doc, int align);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_pen(IntPtr doc, double width, uint rgb, int style);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_background(IntPtr doc, int mode, uint rgb);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_gradient(IntPtr doc, uint startRgb, uint endRgb, int degrees);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_hatch(IntPtr doc, int style, uint rgb);
        /// <summary>
        /// Booleans cross as int rather than bool. The default bool marshaling is a 4-byte Win32
        /// BOOL, and int makes the width explicit on both sides.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_shadow(IntPtr doc, int on);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_rotation(IntPtr doc, int degrees);

        // paragraph formatting
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_first_indent(IntPtr doc, double v);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_left_indent(IntPtr doc, double v);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_right_indent(IntPtr doc, double v);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_space_before(IntPtr doc, double v);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_space_after(IntPtr doc, double v);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_line_spacing(IntPtr doc, double v);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_char_pitch(IntPtr doc, double v);
        /// <summary>
        /// miteren_set_tab and miteren_clear_tab identify a tab stop by its position value, so
        /// clearing needs the same double that was set.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_tab(IntPtr doc, double position);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_clear_tab(IntPtr doc, double position);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_clear_all_tabs(IntPtr doc);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_default_tab_size(IntPtr doc, double size);
        /// <summary>
        /// Paragraph values set by the calls above are per-document engine state, which this call
        /// resets.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_reset_paragraph(IntPtr doc);

        // attribute sets
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_store_set(IntPtr doc, [MarshalAs(Utf8)] string name);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_use_set(IntPtr doc, [MarshalAs(Utf8)] string name);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_remove_set(IntPtr doc, [MarshalAs(Utf8)] string name);

        // header / footer
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_define_header(IntPtr doc,
            Pos left, Pos top, Pos right, Pos bottom, [MarshalAs(Utf8)] string text, int boxed);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_define_footer(IntPtr doc,
            Pos left, Pos top, Pos right, Pos bottom, [MarshalAs(Utf8)] string text, int boxed);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_clear_header_footer(IntPtr doc);
        /// <summary>
        /// The mode is an engine-defined int, passed through unchanged.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_auto_break(IntPtr doc, int mode);

        // writing
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern double miteren_write(IntPtr doc,
            Pos left, Pos top, Pos right, Pos bottom, [MarshalAs(Utf8)] string text);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern double miteren_write_box(IntPtr doc,
            Pos left, Pos top, Pos right, Pos bottom, [MarshalAs(Utf8)] string text);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern double miteren_print(IntPtr doc,
            Pos x, Pos y, [MarshalAs(Utf8)] string text);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern double miteren_print_box(IntPtr doc,
            Pos x, Pos y, [MarshalAs(Utf8)] string text);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern double miteren_write_rtf(IntPtr doc,
            Pos left, Pos top, Pos right, Pos bottom, [MarshalAs(Utf8)] string rtf);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern double miteren_write_box_rtf(IntPtr doc,
            Pos left, Pos top, Pos right, Pos bottom, [MarshalAs(Utf8)] string rtf);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern double miteren_picture(IntPtr doc,
            Pos left, Pos top, Pos right, Pos bottom, [MarshalAs(Utf8)] string path);
        /// <summary>
        /// The byte array is pinned only for the duration of the call, so the pointer the engine
        /// receives is valid until it returns. UIntPtr carries the length at native pointer width,
        /// matching size_t.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern double miteren_picture_data(IntPtr doc,
            Pos left, Pos top, Pos right, Pos bottom, byte[] data, UIntPtr length);
        /// <summary>
        /// Error state is kept per document. The code and the message are read with separate calls.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern uint miteren_last_error(IntPtr doc);
        /// <summary>
        /// Returns a pointer the engine keeps. Read it with ReadUtf8, which copies the bytes and
        /// never frees the pointer.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern IntPtr miteren_last_error_message(IntPtr doc);

        // drawing
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_line(IntPtr doc, Pos x1, Pos y1, Pos x2, Pos y2);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_rectangle(IntPtr doc, Pos left, Pos top, Pos right, Pos bottom);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_ellipse(IntPtr doc, Pos left, Pos top, Pos right, Pos bottom);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_pie(IntPtr doc, Pos left, Pos top, Pos right, Pos bottom,
            double start, double end);
        /// <summary>
        /// Results come back through out parameters, four doubles written by the engine.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_last_rect(IntPtr doc, out double left, out double top,
            out double right, out double bottom);
        /// <summary>
        /// Symbology and payload are both UTF-8 strings. The miteren_set_barcode_* calls after it
        /// adjust document state rather than a single barcode.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern double miteren_barcode(IntPtr doc, Pos left, Pos top, Pos right, Pos bottom,
            [MarshalAs(Utf8)] string type, [MarshalAs(Utf8)] string data);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_barcode_text(IntPtr doc, int position);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_barcode_fit(IntPtr doc, int wholeModules);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_barcode_align(IntPtr doc, int align);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_barcode_check_digit(IntPtr doc, int on);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_barcode_font_size(IntPtr doc, double points);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_barcode_options(IntPtr doc, [MarshalAs(Utf8)] string options);

        /// <summary>
        /// from and to select the page range written to the file at path. The int return is a
        /// status.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_write_doc_range(IntPtr doc, [MarshalAs(Utf8)] string path, int from, int to);
        /// <summary>
        /// On success, data points to memory allocated by the engine, and length is its byte count.
        /// miteren_free_memory takes both values, so the length from this call has to be kept until
        /// that release.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_write_doc_memory(IntPtr doc, int from, int to, out IntPtr data, out UIntPtr length);
        /// <summary>
        /// Memory from miteren_write_doc_memory is handed back through this call, not through a
        /// Marshal free method, because the allocation belongs to the native side.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_free_memory(IntPtr data, UIntPtr length);

        // properties
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_set_pdf_info(IntPtr doc, [MarshalAs(Utf8)] string title,
            [MarshalAs(Utf8)] string author, [MarshalAs(Utf8)] string subject, [MarshalAs(Utf8)] string keywords,
            [MarshalAs(Utf8)] string creator);

        // system printing
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_print_document(IntPtr doc, [MarshalAs(Utf8)] string target,
            [MarshalAs(Utf8)] string profile, [MarshalAs(Utf8)] string title, int copies, int firstPage, int lastPage);
        /// <summary>
        /// Unlike miteren_print_document, this takes a printer and an outputFile, and has no copies
        /// or page range.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_print_document_to_file(IntPtr doc, [MarshalAs(Utf8)] string printer,
            [MarshalAs(Utf8)] string profile, [MarshalAs(Utf8)] string title, [MarshalAs(Utf8)] string outputFile);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_print_saved(IntPtr doc, [MarshalAs(Utf8)] string file);
        /// <summary>
        /// owner is passed through as a raw IntPtr. flags is an unsigned value whose bits the
        /// engine defines.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_setup_printer(IntPtr doc, IntPtr owner, [MarshalAs(Utf8)] string file, uint flags);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_write_printer_setup(IntPtr doc, [MarshalAs(Utf8)] string file);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_read_printer_setup(IntPtr doc, [MarshalAs(Utf8)] string file);
        /// <summary>
        /// The only printer-setup call with no document handle. It works on two file names.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_convert_printer_setup([MarshalAs(Utf8)] string source,
            [MarshalAs(Utf8)] string target);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_set_printer(IntPtr doc, [MarshalAs(Utf8)] string target,
            [MarshalAs(Utf8)] string profile, int copies);
        /// <summary>
        /// Follows the buffer and size contract that ReadBuffer expects. A lambda of the form (b,
        /// n) =&gt; miteren_get_printer(doc, b, n) fits its Func parameter.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_get_printer(IntPtr doc, byte[] buffer, int size);
        /// <summary>
        /// showDialog follows the same int-as-boolean pattern.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_print_doc(IntPtr doc, IntPtr owner, int showDialog);
        /// <summary>
        /// Unlike miteren_picture_data, the length here is a 32-bit int, which limits a raw print
        /// job to int.MaxValue bytes.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_print_raw([MarshalAs(Utf8)] string target, byte[] data, int length,
            [MarshalAs(Utf8)] string title);
        /// <summary>
        /// Print errors are not tied to a document, so this takes no handle. Read the result
        /// through PrintErrorMessage.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern IntPtr miteren_print_error();
        /// <summary>
        /// Has the same buffer and size contract as miteren_get_printer, without a document handle.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_printers(byte[] buffer, int size);
        /// <summary>
        /// miteren_printer_papers, miteren_printer_trays and miteren_default_printer share the
        /// ReadBuffer size contract. The first two also take a UTF-8 printer name ahead of the
        /// buffer.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_printer_papers([MarshalAs(Utf8)] string printer, byte[] buffer, int size);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_printer_trays([MarshalAs(Utf8)] string printer, byte[] buffer, int size);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_default_printer(byte[] buffer, int size);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_print_dialog(IntPtr doc, IntPtr owner, [MarshalAs(Utf8)] string title,
            [MarshalAs(Utf8)] string target, [MarshalAs(Utf8)] string profile);

        // preview
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern IntPtr miteren_preview_create(IntPtr doc, IntPtr parent, int x, int y, int width, int height);
        /// <summary>
        /// Takes the handle returned by miteren_preview_create. The window handle from
        /// miteren_preview_hwnd belongs to this preview and is not used after it is destroyed.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_preview_destroy(IntPtr preview);
        /// <summary>
        /// The returned window handle stays tied to this preview's lifetime.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern IntPtr miteren_preview_hwnd(IntPtr preview);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_preview_set_bounds(IntPtr preview, int x, int y, int width, int height);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_preview_refresh(IntPtr preview);
        /// <summary>
        /// Actions are engine-defined ints. miteren_preview_set_button_visible takes the same kind
        /// of action value.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_preview_action(IntPtr preview, int action);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_preview_page(IntPtr preview);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_preview_set_mail(IntPtr preview, int enabled, int method,
            [MarshalAs(Utf8)] string to, [MarshalAs(Utf8)] string subject, [MarshalAs(Utf8)] string body, [MarshalAs(Utf8)] string fileName);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_preview_set_print_enabled(IntPtr preview, int enabled);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_preview_set_ruler(IntPtr preview, int on);
        /// <summary>
        /// Attaches a document to an existing preview. Per the miteren_doc_free summary, a document
        /// freed later must not stay reachable through a preview.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_preview_set_document(IntPtr preview, IntPtr doc);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_preview_set_toolbar(IntPtr preview, int visible);
        /// <summary>
        /// Zoom is read and set as a double percent. The grid step is given in centimeters.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern double miteren_preview_zoom(IntPtr preview);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_preview_set_zoom(IntPtr preview, double percent);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_preview_set_grid(IntPtr preview, int on, double stepCm);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_preview_set_button_visible(IntPtr preview, int action, int visible);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_preview_set_print_dialog(IntPtr preview, int show);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern int miteren_preview_set_printer(IntPtr preview, [MarshalAs(Utf8)] string target,
            [MarshalAs(Utf8)] string profile, [MarshalAs(Utf8)] string title, int copies);
        /// <summary>
        /// Passing a delegate instance here does not keep it alive. The caller must hold the same
        /// instance for as long as it stays registered.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_preview_set_command_callback(IntPtr preview, CommandCallback callback, IntPtr user);
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_preview_set_page_callback(IntPtr preview, PageCallback callback, IntPtr user);
        /// <summary>
        /// Unlike the other preview calls, this takes a document handle, not a preview handle.
        /// </summary>
        [DllImport(Lib, CallingConvention = Cdecl)] public static extern void miteren_preview_show_modal(IntPtr doc, IntPtr owner, [MarshalAs(Utf8)] string title);

        // string helpers
        public static string ReadUtf8(IntPtr text)
        {
            // A null pointer gives an empty string, not null. ReadBuffer, by contrast, returns
            // null when it fails.
            if (text == IntPtr.Zero) return string.Empty;
            // Scans byte by byte up to the first zero byte. There is no upper bound, so the
            // pointer must lead to a NUL-terminated string.
            int length = 0;
            while (Marshal.ReadByte(text, length) != 0) length++;
            // length counts bytes, not characters. For bytes C3 A9 00, length is 2, and decoding
            // yields the single character é.
            var bytes = new byte[length];
            // Copies before decoding, so the result is a managed copy and the native memory is
            // never released or changed here.
            Marshal.Copy(text, bytes, 0, length);
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Runs a two-call protocol. The first call with a null buffer and size 0 asks for the
        /// needed size, and the second fills a buffer of exactly that size.
        /// </summary>
        public static string ReadBuffer(Func<byte[], int, int> call)
        {
            // The returned size is used directly as the byte count to allocate.
            int size = call(null, 0);
            // Both a reported size of 0 and a negative error produce null, so callers cannot tell
            // "nothing" from "failed" here.
            if (size <= 0) return null;
            var buffer = new byte[size];
            // Only a negative result counts as failure. Any other return from the second call is
            // ignored, and the buffer contents are used.
            if (call(buffer, size) < 0) return null;
            // Trims at the first zero byte when one exists. If the first call reports 6 and the
            // buffer fills with "abcde" and a 0, IndexOf gives 5 and the result is "abcde".
            int length = System.Array.IndexOf(buffer, (byte)0);
            // With no zero byte anywhere, the whole buffer is decoded, so a size that leaves out
            // the terminator still works.
            if (length < 0) length = buffer.Length;
            return System.Text.Encoding.UTF8.GetString(buffer, 0, length);
        }

        /// <summary>
        /// Convenience wrapper: reads the global print-error text, and gives an empty string when
        /// the engine returns a null pointer.
        /// </summary>
        public static string PrintErrorMessage()
        {
            return ReadUtf8(miteren_print_error());
        }

        /// <summary>
        /// An explicit static constructor makes the type initialize just before its first static
        /// member is used, rather than at a time the runtime picks.
        /// </summary>
        static NativeMethods()
        {
            NativeLibraryLoader.EnsureLoaded();
        }
    }
}
