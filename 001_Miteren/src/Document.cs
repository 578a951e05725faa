using System;
using System.IO;

namespace Miteren;

public sealed class Document : IDisposable
{
    public const double UnitCm = 100000.0;
    public const double UnitMm = 10000.0;
    public const double UnitInch = 254000.0;
    public const uint ErrorPicture = 300;
    public const uint ErrorBarcode = 400;

    /// <summary>
    /// Thread id recorded when the constructor succeeds; the Handle getter compares it on every
    /// call, so the document is bound to the thread that created it.
    /// </summary>
    private readonly int ownerThreadId;
    /// <summary>
    /// Native document pointer; Dispose sets it to zero, and the Handle getter treats zero as
    /// disposed.
    /// </summary>
    private nint handle;

    /// <summary>
    /// Loads the engine before the first native call. A zero pointer from the engine becomes an
    /// OutOfMemoryException. The owner thread is recorded only after creation succeeds.
    /// </summary>
    public Document()
    {
        NativeLibraryLoader.EnsureLoaded();
        this.handle = NativeMethods.miteren_doc_new();
        if (this.handle == IntPtr.Zero) throw new OutOfMemoryException("Miteren belgesi oluşturulamadı.");
        this.ownerThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
    }

    /// <summary>
    /// Each public wrapper reaches the native document through this getter. The disposed check runs
    /// first, so a disposed document used from another thread reports ObjectDisposedException
    /// rather than the thread error.
    /// </summary>
    internal nint Handle
    {
        get
        {
            if (this.handle == IntPtr.Zero) throw new ObjectDisposedException(nameof(Document));
            if (System.Threading.Thread.CurrentThread.ManagedThreadId != this.ownerThreadId)
                throw new InvalidOperationException("Miteren belgesi yalnızca oluşturulduğu iş parçacığında kullanılabilir.");
            return this.handle;
        }
    }

    /// <summary>
    /// Calling this again is harmless: the first call zeroes the handle, so later calls return at
    /// once and the document is never freed twice. It reads the field directly, so it skips the
    /// thread check.
    /// </summary>
    public void Dispose()
    {
        if (this.handle == IntPtr.Zero) return;
        NativeMethods.miteren_doc_free(this.handle);
        this.handle = IntPtr.Zero;
    }

    public int PageCount => NativeMethods.miteren_page_count(this.Handle);
    /// <summary>
    /// The setter moves the native document to the given page and does no range check of its own.
    /// </summary>
    public int CurrentPage
    {
        get => NativeMethods.miteren_current_page(this.Handle);
        set => NativeMethods.miteren_goto_page(this.Handle, value);
    }
    public void PageBreak() => NativeMethods.miteren_page_break(this.Handle);

    /// <summary>
    /// UnitCm is ten times UnitMm, and UnitInch is 2.54 times UnitCm. That is the same ratio as
    /// millimetres to centimetres to inches.
    /// </summary>
    public void SetUnit(double factor) => NativeMethods.miteren_set_unit(this.Handle, factor);
    public void SetPageSize(double width, double height) => NativeMethods.miteren_set_page_size(this.Handle, width, height);
    public void SetMargins(double left, double top, double right, double bottom) => NativeMethods.miteren_set_margins(this.Handle, left, top, right, bottom);
    /// <summary>
    /// The enum members are passed as their int values, so their numbering must match what the
    /// engine expects.
    /// </summary>
    public void SetAutoBreak(AutoBreak mode) => NativeMethods.miteren_set_auto_break(this.Handle, (int)mode);

    public void SetFont(string name, double sizePt) => NativeMethods.miteren_set_font(this.Handle, name, sizePt);
    /// <summary>
    /// The unchecked conversion lets a negative combined flag value such as -1 pass as 0xFFFFFFFF
    /// instead of throwing in a checked build.
    /// </summary>
    public void SetFontStyle(FontStyle style) => NativeMethods.miteren_set_font_style(this.Handle, unchecked((uint)(int)style));
    public void SetTextColor(uint rgb) => NativeMethods.miteren_set_text_color(this.Handle, rgb);
    public void SetAlign(TextAlign align) => NativeMethods.miteren_set_align(this.Handle, (int)align);

    /// <summary>
    /// When only the width is given, the pen is solid with colour 0.
    /// </summary>
    public void SetPen(double width, uint rgb = 0, PenStyle style = PenStyle.Solid) => NativeMethods.miteren_set_pen(this.Handle, width, rgb, (int)style);
    /// <summary>
    /// When no colour is given, the background colour is 0xFFFFFF.
    /// </summary>
    public void SetBackground(Background mode, uint rgb = 0xFFFFFF) => NativeMethods.miteren_set_background(this.Handle, (int)mode, rgb);
    public void SetGradient(uint startRgb, uint endRgb, int degrees = 0) => NativeMethods.miteren_set_gradient(this.Handle, startRgb, endRgb, degrees);
    public void SetHatch(Hatch style, uint rgb = 0) => NativeMethods.miteren_set_hatch(this.Handle, (int)style, rgb);
    /// <summary>
    /// The native side takes an int, so true and false become 1 and 0.
    /// </summary>
    public void SetShadow(bool on) => NativeMethods.miteren_set_shadow(this.Handle, on ? 1 : 0);
    public void SetRotation(int degrees) => NativeMethods.miteren_set_rotation(this.Handle, degrees);

    public void SetFirstIndent(double v) => NativeMethods.miteren_set_first_indent(this.Handle, v);
    public void SetLeftIndent(double v) => NativeMethods.miteren_set_left_indent(this.Handle, v);
    public void SetRightIndent(double v) => NativeMethods.miteren_set_right_indent(this.Handle, v);
    public void SetSpaceBefore(double v) => NativeMethods.miteren_set_space_before(this.Handle, v);
    public void SetSpaceAfter(double v) => NativeMethods.miteren_set_space_after(this.Handle, v);
    public void SetLineSpacing(double v) => NativeMethods.miteren_set_line_spacing(this.Handle, v);
    public void SetCharPitch(double v) => NativeMethods.miteren_set_char_pitch(this.Handle, v);
    public void SetTab(double position) => NativeMethods.miteren_set_tab(this.Handle, position);
    public void ClearTab(double position) => NativeMethods.miteren_clear_tab(this.Handle, position);
    public void ClearAllTabs() => NativeMethods.miteren_clear_all_tabs(this.Handle);
    public void SetDefaultTabSize(double size) => NativeMethods.miteren_set_default_tab_size(this.Handle, size);
    public void ResetParagraph() => NativeMethods.miteren_reset_paragraph(this.Handle);

    public void StoreSet(string name) => NativeMethods.miteren_store_set(this.Handle, name);
    /// <summary>
    /// Any nonzero native result counts as true; zero means false.
    /// </summary>
    public bool UseSet(string name) => NativeMethods.miteren_use_set(this.Handle, name) != 0;
    public void RemoveSet(string name) => NativeMethods.miteren_remove_set(this.Handle, name);

    /// <summary>Yazılan her sayfada aynı yere otomatik üst başlık çizer.</summary>
    public void DefineHeader(Pos left, Pos top, Pos right, Pos bottom, string text, bool boxed = false) => NativeMethods.miteren_define_header(this.Handle, left, top, right, bottom, text ?? string.Empty, boxed ? 1 : 0);

    /// <summary>Yazılan her sayfada aynı yere otomatik alt başlık çizer.</summary>
    public void DefineFooter(Pos left, Pos top, Pos right, Pos bottom, string text, bool boxed = false) => NativeMethods.miteren_define_footer(this.Handle, left, top, right, bottom, text ?? string.Empty, boxed ? 1 : 0);
    public void ClearHeaderFooter() => NativeMethods.miteren_clear_header_footer(this.Handle);

    /// <summary>Metnin çizildikten sonraki üst koordinatını döndürür.</summary>
    public double Write(Pos left, Pos top, Pos right, Pos bottom, string text) => NativeMethods.miteren_write(this.Handle, left, top, right, bottom, text ?? string.Empty);
    public double WriteBox(Pos left, Pos top, Pos right, Pos bottom, string text) => NativeMethods.miteren_write_box(this.Handle, left, top, right, bottom, text ?? string.Empty);
    public double Print(Pos x, Pos y, string text) => NativeMethods.miteren_print(this.Handle, x, y, text ?? string.Empty);
    public double PrintBox(Pos x, Pos y, string text) => NativeMethods.miteren_print_box(this.Handle, x, y, text ?? string.Empty);
    public double WriteRtf(Pos left, Pos top, Pos right, Pos bottom, string rtf) => NativeMethods.miteren_write_rtf(this.Handle, left, top, right, bottom, rtf ?? string.Empty);
    public double WriteBoxRtf(Pos left, Pos top, Pos right, Pos bottom, string rtf) => NativeMethods.miteren_write_box_rtf(this.Handle, left, top, right, bottom, rtf ?? string.Empty);

    /// <summary>Desteklenen görseli hedef bölgeye çizer ve yeni Y'yi döndürür.</summary>
    public double Picture(Pos left, Pos top, Pos right, Pos bottom, string path) => NativeMethods.miteren_picture(this.Handle, left, top, right, bottom, path ?? string.Empty);
    /// <summary>
    /// A null array is rejected before any native call. The array length is widened through ulong
    /// into the pointer-sized count the engine takes.
    /// </summary>
    public double Picture(Pos left, Pos top, Pos right, Pos bottom, byte[] data)
    {
        if (data is null) throw new ArgumentNullException(nameof(data));
        return NativeMethods.miteren_picture_data(this.Handle, left, top, right, bottom, data, (UIntPtr)((ulong)data.Length));
    }

    public void Line(Pos x1, Pos y1, Pos x2, Pos y2) => NativeMethods.miteren_line(this.Handle, x1, y1, x2, y2);
    public void Rectangle(Pos left, Pos top, Pos right, Pos bottom) => NativeMethods.miteren_rectangle(this.Handle, left, top, right, bottom);
    public void Ellipse(Pos left, Pos top, Pos right, Pos bottom) => NativeMethods.miteren_ellipse(this.Handle, left, top, right, bottom);
    public void Pie(Pos left, Pos top, Pos right, Pos bottom, double start, double end) => NativeMethods.miteren_pie(this.Handle, left, top, right, bottom, start, end);

    /// <summary>Son nesnenin sınırlarını bottom, top, left, right olarak döndürür.</summary>
    public (double Bottom, double Top, double Left, double Right) LastRect
    {
        get
        {
            // The native out parameters arrive in the order bottom, top, left, right, and the
            // tuple keeps that order.
            NativeMethods.miteren_last_rect(this.Handle, out double bottom, out double top, out double left, out double right);
            return (bottom, top, left, right);
        }
    }

    public uint LastError => NativeMethods.miteren_last_error(this.Handle);
    /// <summary>
    /// The engine returns a pointer, and ReadUtf8 turns it into the managed string.
    /// </summary>
    public string LastErrorMessage => NativeMethods.ReadUtf8(NativeMethods.miteren_last_error_message(this.Handle));

    /// <summary>Barkod nesnesini çizer; son hata 400 ile başlayan Miteren hatasıdır.</summary>
    public double Barcode(Pos left, Pos top, Pos right, Pos bottom, string type, string data) => NativeMethods.miteren_barcode(this.Handle, left, top, right, bottom, type, data ?? string.Empty);
    public void SetBarcodeText(BarcodeTextPosition position) => NativeMethods.miteren_set_barcode_text(this.Handle, (int)position);
    public void SetBarcodeWholeModules(bool on) => NativeMethods.miteren_set_barcode_fit(this.Handle, on ? 1 : 0);
    public void SetBarcodeAlign(TextAlign align) => NativeMethods.miteren_set_barcode_align(this.Handle, (int)align);
    public void SetBarcodeCheckDigit(bool on) => NativeMethods.miteren_set_barcode_check_digit(this.Handle, on ? 1 : 0);
    public void SetBarcodeFontSize(double points) => NativeMethods.miteren_set_barcode_font_size(this.Handle, points);
    public void SetBarcodeOptions(string options) => NativeMethods.miteren_set_barcode_options(this.Handle, options ?? string.Empty);
    /// <summary>
    /// Fields left null are passed to the engine as null, not as empty strings.
    /// </summary>
    public void SetPdfInfo(string? title = null, string? author = null, string? subject = null, string? keywords = null, string? creator = null) => NativeMethods.miteren_set_pdf_info(this.Handle, title, author, subject, keywords, creator);

    /// <summary>
    /// The start page is raised to at least 1, so the default 0 or a negative value becomes 1. The
    /// end page is passed unchanged; for example from=0, to=0 sends the range 1..0. Any nonzero
    /// result throws PrintException carrying the engine's message and code.
    /// </summary>
    public void WriteDoc(string path, int from = 0, int to = 0)
    {
        int result = NativeMethods.miteren_write_doc_range(this.Handle, path, Math.Max(from, 1), to);
        if (result != 0) throw new PrintException(NativeMethods.PrintErrorMessage(), result);
    }

    public byte[] WriteDocBytes(int from = 0, int to = 0)
    {
        // The same page clamping as WriteDoc applies. On success the engine hands back a buffer
        // and its length, and this method must release them.
        int result = NativeMethods.miteren_write_doc_memory(this.Handle, Math.Max(from, 1), to, out nint data, out UIntPtr length);
        if (result != 0) throw new PrintException(NativeMethods.PrintErrorMessage(), result);
        // The copy runs inside try so the finally block frees the native buffer on every path.
        // That includes a length too large for a managed array, where the conversion or the
        // allocation throws.
        try
        {
            var bytes = new byte[(int)length.ToUInt32()];
            System.Runtime.InteropServices.Marshal.Copy(data, bytes, 0, bytes.Length);
            return bytes;
        }
        finally { NativeMethods.miteren_free_memory(data, length); }
    }

    public PrinterSetupResult SetupPrinter(string? file, PrinterDialog dialog = PrinterDialog.OnFail, nint owner = default)
    {
        // Unlike the other printer calls, this one throws nothing on failure. The raw native
        // result is cast to PrinterSetupResult, and the dialog enum is passed as uint.
        return (PrinterSetupResult)NativeMethods.miteren_setup_printer(this.Handle, owner, file, (uint)dialog);
    }

    public void PrintSaved(string file)
    {
        int result = NativeMethods.miteren_print_saved(this.Handle, file);
        if (result != 0) throw new PrintException(NativeMethods.PrintErrorMessage(), result);
    }

    public void WritePrinterSetup(string file)
    {
        int result = NativeMethods.miteren_write_printer_setup(this.Handle, file);
        if (result != 0) throw new PrintException(NativeMethods.PrintErrorMessage(), result);
    }

    public void ReadPrinterSetup(string file)
    {
        int result = NativeMethods.miteren_read_printer_setup(this.Handle, file);
        if (result != 0) throw new PrintException(NativeMethods.PrintErrorMessage(), result);
    }

    /// <summary>Çıktı hedefini, yazıcı profilini ve kopya sayısını uygular.</summary>
    public void SetPrinter(PrintSettings settings)
    {
        // Checked before any native call, so a null settings object never reaches the engine.
        if (settings is null) throw new ArgumentNullException(nameof(settings));
        // Copies is raised to at least 1, so 0 or a negative count prints one copy. BuildProfile
        // runs on every call.
        int result = NativeMethods.miteren_set_printer(this.Handle, settings.Target, settings.BuildProfile(), Math.Max(settings.Copies, 1));
        if (result != 0) throw new PrintException(NativeMethods.PrintErrorMessage(), result);
    }

    /// <summary>
    /// ReadBuffer supplies the buffer and its size to the lambda, which fills them from the engine
    /// through the checked handle.
    /// </summary>
    public string PrinterTarget => NativeMethods.ReadBuffer((buffer, size) => NativeMethods.miteren_get_printer(this.Handle, buffer, size));

    /// <summary>Gönderimi çalıştırır; kullanıcı iptal ederse false döndürür.</summary>
    public bool PrintDoc(bool showDialog = false, nint owner = default)
    {
        // A negative result is an error and throws. Zero returns true. Any positive result returns
        // false, which the summary ties to the user cancelling.
        int result = NativeMethods.miteren_print_doc(this.Handle, owner, showDialog ? 1 : 0);
        if (result < 0) throw new PrintException(NativeMethods.PrintErrorMessage(), result);
        return result == 0;
    }

    /// <summary>
    /// A null title is sent as an empty string.
    /// </summary>
    public void ShowPreview(nint owner = default, string? title = null) => NativeMethods.miteren_preview_show_modal(this.Handle, owner, title ?? string.Empty);

    /// <summary>Sabit metnin başındaki <c>[</c>, komut sanılmaması için iki <c>[</c> yapılır.</summary>
    public static string Literal(string? text)
    {
        if (string.IsNullOrEmpty(text)) return string.Empty;
        return text[0] == '[' ? "[" + text : text;
    }
}

/// <summary>
/// Loads the engine DLL once per process from the application's base directory, guarded by a lock.
/// </summary>
internal static class NativeLibraryLoader
{
    /// <summary>
    /// The LoadLibraryEx flag makes Windows look for the DLL's own dependencies in the folder of
    /// the full path being loaded.
    /// </summary>
    private const uint LoadWithAlteredSearchPath = 0x00000008;
    private static readonly object Gate = new object();
    private static bool loaded;

    /// <summary>
    /// SetLastError lets Marshal.GetLastWin32Error report why the load failed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true)]
    private static extern nint LoadLibraryEx(string fileName, nint reserved, uint flags);

    public static void EnsureLoaded()
    {
        // Fast path without taking the lock once loading has succeeded.
        if (loaded) return;
        lock (Gate)
        {
            // Checked again inside the lock, so two threads that both passed the first check do
            // not load twice.
            if (loaded) return;
            // The pointer size picks the engine build that matches the process; a 64-bit process
            // loads from miteren\x64.
            string arch = IntPtr.Size == 8 ? "x64" : "x86";
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string candidate = Path.Combine(baseDir, "miteren", arch, "miteren.dll");
            // Falls back to a miteren.dll beside the application when there is no architecture
            // subfolder; the error message names this fallback path.
            if (!File.Exists(candidate)) candidate = Path.Combine(baseDir, "miteren.dll");
            // When neither location exists, the message names the application-folder path, because
            // candidate was last set to that path.
            if (!File.Exists(candidate)) throw new DllNotFoundException("Miteren yazdırma motoru bulunamadı: " + candidate);
            nint module = LoadLibraryEx(candidate, IntPtr.Zero, LoadWithAlteredSearchPath);
            if (module == IntPtr.Zero)
            {
                // Turns the Win32 error code into readable text for the exception message.
                var win32 = new System.ComponentModel.Win32Exception(System.Runtime.InteropServices.Marshal.GetLastWin32Error());
                throw new DllNotFoundException("Miteren yazdırma motoru yüklenemedi (" + candidate + "): " + win32.Message);
            }

            // Set only after a successful load, so a failed attempt leaves it false and the next
            // Document retries.
            loaded = true;
        }
    }
}
