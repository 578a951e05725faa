/*
 * Wraps an engine Miteren.Document behind calls that take top, left, height and width. Each
 * drawing call goes through Calc, which turns width and height into right and bottom edges unless
 * the mode is Neutral or the value is VFREE, and the callback then hands engine Pos values to doc.
 * Font, pen, background, margin, barcode and printer choices are kept in fields, and Apply helpers
 * resend them to the engine when one changes, so the engine holds the latest combination. QR and
 * DataMatrix symbols are sized by local module counts, drawn inside centred squares and framed
 * with the pen. Engine documents of finalized wrappers are queued and disposed later on their
 * creating thread, and the preview window reports its closing through PreviewClosed.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;

namespace Miteren.Vpe
{
    /// <summary>
    /// VPE uyumlu belge arayüzü; her çağrı Miteren motoruna yönlendirilir.
    /// </summary>
    public class Document : IDisposable
    {
        /// <summary>
        /// Sentinel for a free edge: Calc does not add it to left or top, and Edge turns it into
        /// Pos.Auto so the engine sizes that side. It is matched with ==, so callers must pass this
        /// exact constant.
        /// </summary>
        public const double VFREE = -2.147483549e+09;

        /// <summary>
        /// Engine document that receives every call; it is created in the constructor and disposed
        /// by Dispose or, after finalization, by FreeAbandonedDocuments.
        /// </summary>
        private readonly Miteren.Document doc;
        private readonly string docName;
        /// <summary>
        /// Managed id of the creating thread; the finalizer queues doc with it so that disposal
        /// happens only on that thread.
        /// </summary>
        private readonly int ownerThreadId;
        private bool disposed;
        /// <summary>
        /// Packed as 0xRRGGBB by Rgb; it starts at 0, black.
        /// </summary>
        private uint penColor;
        /// <summary>
        /// Normalized to 0..359 by SetRotation; RotatedSymbolArea and FrameSymbol read it.
        /// </summary>
        private int rotation;
        /// <summary>
        /// Requested DataMatrix size; zero or a negative value in either one means no fixed
        /// version.
        /// </summary>
        private int dataMatrixRows;
        private int dataMatrixColumns;
        /// <summary>
        /// Page size in document units; SetPageOrientation swaps the pair when the orientation
        /// changes.
        /// </summary>
        private double pageWidth;
        private double pageHeight;
        /// <summary>
        /// marginRight and marginBottom hold the positions of the right and bottom edges, not
        /// distances from the page edge, since SetPageOrientation sets them to the page width and
        /// height.
        /// </summary>
        private double marginLeft;
        private double marginTop;
        private double marginRight;
        private double marginBottom;
        /// <summary>
        /// Printer name, paper size and job title are combined by PrinterSettings; with no device,
        /// no settings object is built.
        /// </summary>
        private string device;
        private double devPaperWidth;
        private double devPaperHeight;
        private string jobName;
        /// <summary>
        /// Set when the last SetupPrinter returned Cancelled; PrintDoc then refuses to print
        /// without a dialog.
        /// </summary>
        private bool printerSetupCancelled;
        /// <summary>
        /// Open preview window, or null; PreviewClosed clears it when the form closes.
        /// </summary>
        private PreviewWindow preview;
        /// <summary>
        /// Font state kept here so that size-only changes, the barcode text size and
        /// MeasureTextHeight can reuse it.
        /// </summary>
        private string fontName = "Arial";
        private int fontSize = 10;
        private FontStyle fontStyle = FontStyle.Regular;
        /// <summary>
        /// Kept apart from penOn so that NoPen can turn the pen off while the width stays stored.
        /// </summary>
        private double penWidth = 0.3;
        private bool penOn = true;
        private PenStyle penStyle = PenStyle.Solid;
        private BkgMode bkgMode = BkgMode.TRANSPARENT;
        /// <summary>
        /// 16777215 is 0xFFFFFF, all three channels at 255 in the packing used by Rgb.
        /// </summary>
        private uint bkgColor = 16777215u;
        /// <summary>
        /// The barcode text position and check-digit setting reach the engine only through
        /// ApplyBarcodeStyle, just before each symbol, not when they are set.
        /// </summary>
        private BarcodeTextPosition barcodeText = BarcodeTextPosition.Below;
        private bool barcodeCheckDigit = true;
        /// <summary>
        /// One of L, M, Q or H; it chooses the QrModules capacity table and fills the eclevel
        /// option.
        /// </summary>
        private string qrEccLevel = "M";
        /// <summary>
        /// Orientation of the current pageWidth and pageHeight pair; it starts at Portrait, so the
        /// constructor's call swaps the size only when another orientation is asked for.
        /// </summary>
        private PageOrientation pageOrientation = PageOrientation.Portrait;

        /// <summary>
        /// Takes height before width. Engine unit and autobreak are set before the page size, and
        /// the font, text color, pen and background defaults are pushed last so the engine matches
        /// the fields before any drawing.
        /// </summary>
        public Document(string docName, double height, double width,
                        PageOrientation orientation = PageOrientation.Portrait,
                        CoordinateMode coordinateMode = CoordinateMode.Custom)
        {
            // Disposes engine documents left behind by finalized wrappers that were created on
            // this thread.
            FreeAbandonedDocuments();
            // The document starts in the given mode. In any mode but Neutral, the width and height
            // given to drawing calls are added to left and top to get the right and bottom edges.
            CoordinateMode = coordinateMode;

            this.docName = docName ?? string.Empty;
            jobName = this.docName;
            // Recorded so the finalizer can hand doc back to this thread for disposal.
            ownerThreadId = Thread.CurrentThread.ManagedThreadId;

            doc = new Miteren.Document();
            doc.SetUnit(10000d);
            // Engine autobreak starts at NoLimits, and SetAutoPageBreak can change it later.
            doc.SetAutoBreak(AutoBreak.NoLimits);
            doc.SetPdfInfo(this.docName, null, null, null, "Pelroto");

            pageHeight = height;
            pageWidth = width;
            // Sends the page size and resets all four margins to the page bounds; for an
            // orientation other than Portrait, the given height and width are swapped first.
            SetPageOrientation(orientation);

            doc.SetFont(fontName, fontSize);
            doc.SetTextColor(0);
            ApplyPen();
            ApplyBackground();
        }

        ~Document()
        {
            // The engine document is not disposed here. It is queued with its creating thread, and
            // FreeAbandonedDocuments disposes it on that thread. A constructor that failed before
            // the engine document existed leaves nothing to queue.
            if (!disposed && doc != null) Abandoned.Enqueue(Tuple.Create(doc, ownerThreadId));
        }

        /// <summary>
        /// Calc reads this on every call, so a change affects only later drawing.
        /// </summary>
        public CoordinateMode CoordinateMode { get; set; }

        /// <summary>
        /// Takes arguments in top, left, height, width order and passes them to Calc as left, top,
        /// width, height. Right and bottom go through Edge so that VFREE becomes Pos.Auto, while
        /// left and top are cast directly; null text is written as empty.
        /// </summary>
        public void Write(double top, double left, double height, double width, string data)
        {
            Calc(left, top, width, height, delegate(double l, double t, double r, double b)
            {
                doc.Write((Pos)l, (Pos)t, Edge(r), Edge(b), data ?? string.Empty);
            });
        }

        /// <summary>
        /// Escaping runs once, before Calc, and the callback reuses the escaped text.
        /// </summary>
        public void WriteRTF(double top, double left, double height, double width, string data)
        {
            string rtf = EscapeRtf(data);
            Calc(left, top, width, height, delegate(double l, double t, double r, double b)
            {
                doc.WriteRtf((Pos)l, (Pos)t, Edge(r), Edge(b), rtf);
            });
        }

        public void WriteBox(double top, double left, double height, double width, string data)
        {
            Calc(left, top, width, height, delegate(double l, double t, double r, double b)
            {
                doc.WriteBox((Pos)l, (Pos)t, Edge(r), Edge(b), data ?? string.Empty);
            });
        }

        /// <summary>
        /// Metnin kutu içinde dikeyde ortalanması.
        /// </summary>
        public void VCenterWrite(double top, double left, double height, double width, string data)
        {
            string text = data ?? string.Empty;
            // In Neutral mode height is the bottom edge itself and is not shifted here, so only
            // the top moves.
            double lineHeight = MeasureTextHeight(width, text);
            // Shifts top by half the free space: with height 20 and a measured text height of 6,
            // the text starts 20/2 - 6/2 = 7 units lower. Text taller than the box gives a
            // negative shift, which moves it above top.
            Write(top + (height / 2.0 - lineHeight / 2.0), left, height, width, text);
        }

        /// <summary>
        /// Draws from (left, top) to the computed (right, bottom); unlike Write, both ends are cast
        /// directly instead of going through Edge.
        /// </summary>
        public void Line(double top, double left, double height, double width)
        {
            Calc(left, top, width, height, delegate(double l, double t, double r, double b)
            {
                doc.Line((Pos)l, (Pos)t, (Pos)r, (Pos)b);
            });
        }

        public void Box(double top, double left, double height, double width)
        {
            Calc(left, top, width, height, delegate(double l, double t, double r, double b)
            {
                doc.Rectangle((Pos)l, (Pos)t, (Pos)r, (Pos)b);
            });
        }

        public void Ellipse(double top, double left, double height, double width)
        {
            Calc(left, top, width, height, delegate(double l, double t, double r, double b)
            {
                doc.Ellipse((Pos)l, (Pos)t, (Pos)r, (Pos)b);
            });
        }

        /// <summary>
        /// Start and end angles go to the engine unchanged.
        /// </summary>
        public void Pie(double top, double left, double height, double width,
                        int start_angle, int end_angle)
        {
            Calc(left, top, width, height, delegate(double l, double t, double r, double b)
            {
                doc.Pie((Pos)l, (Pos)t, (Pos)r, (Pos)b, start_angle, end_angle);
            });
        }

        /// <summary>
        /// Resim; kalem açıksa çevresine çerçeve çizilir.
        /// </summary>
        public void Picture(double top, double left, double height, double width, string path)
        {
            Calc(left, top, width, height, delegate(double l, double t, double r, double b)
            {
                doc.Picture((Pos)l, (Pos)t, Edge(r), Edge(b), path ?? string.Empty);
                // The frame uses the engine's LastRect, the area the picture actually took, so an
                // edge given as VFREE is framed where the engine placed it.
                var bb = doc.LastRect;
                FrameSymbol(Tuple.Create(bb.Item1, bb.Item2, bb.Item3, bb.Item4));
            });
        }

        public void SetPictureBestFit(bool bestFit) { }

        public void SetPictureKeepAspect(bool keepAspect) { }

        public void Barcode(double top, double left, double height, double width,
                            Barcode barcode, string data)
        {
            // Inside the callback, the barcode style is pushed, the area is adjusted for rotation,
            // the symbol is drawn and then framed with the pen.
            Calc(left, top, width, height, delegate(double l, double t, double r, double b)
            {
                ApplyBarcodeStyle();
                var area = RotatedSymbolArea(l, t, r, b);
                doc.Barcode((Pos)area.Item1, (Pos)area.Item2, (Pos)area.Item3, (Pos)area.Item4,
                    SymbologyName(barcode), data ?? string.Empty);
                FrameSymbol(area);
            });
        }

        public void QRCode(double top, double left, double height, double width, string data)
        {
            string qrData = data ?? string.Empty;
            Calc(left, top, width, height, delegate(double l, double t, double r, double b)
            {
                // Side length in modules of the smallest QR version that holds the data at the
                // current level, for example 21 for version 1.
                int modules = QrModules(qrData, qrEccLevel);
                var area = RotatedSymbolArea(l, t, r, b);
                // Side is min(width, height) * modules / (modules + 8), which leaves room for four
                // modules on each side: a 58 by 58 area with 21 modules gives 58*21/29 = 42,
                // centred with 8 units on each side.
                var quiet = CenteredSquare(area, modules, modules + 8);
                ApplyBarcodeStyle();
                // The version is recovered from modules, (21 - 17) / 4 = 1, and the options are
                // cleared right after drawing so they do not carry into later barcodes.
                doc.SetBarcodeOptions("eclevel=" + qrEccLevel + " version=" + ((modules - 17) / 4));
                doc.Barcode((Pos)quiet.Item1, (Pos)quiet.Item2, (Pos)quiet.Item3, (Pos)quiet.Item4, "qrcode", qrData);
                doc.SetBarcodeOptions(string.Empty);
                // The frame goes around the whole area, not around the quiet-zone square.
                FrameSymbol(area);
            });
        }

        public void DataMatrix(double top, double left, double height, double width, string text)
        {
            string matrixData = text ?? string.Empty;
            Calc(left, top, width, height, delegate(double l, double t, double r, double b)
            {
                var area = RotatedSymbolArea(l, t, r, b);
                var symbol = area;
                // Unless rows and columns are both positive and different, the symbol goes in a
                // centred square of 18/20 of the smaller side; an area of 50 by 40 gives side 36
                // with offsets 7 and 2. A non-square size fills the whole area.
                if (!(dataMatrixRows > 0 && dataMatrixColumns > 0) || dataMatrixRows == dataMatrixColumns)
                    symbol = CenteredSquare(area, 18, 20);
                ApplyBarcodeStyle();
                // The version option is sent only with both dimensions set, as rows x columns, so
                // 12 rows and 26 columns give version=12x26.
                if (dataMatrixRows > 0 && dataMatrixColumns > 0)
                    doc.SetBarcodeOptions("version=" + dataMatrixRows + "x" + dataMatrixColumns);
                doc.Barcode((Pos)symbol.Item1, (Pos)symbol.Item2, (Pos)symbol.Item3, (Pos)symbol.Item4,
                    "datamatrix", matrixData);
                doc.SetBarcodeOptions(string.Empty);
                FrameSymbol(area);
            });
        }

        /// <summary>
        /// add_top_bottom is ignored; only the main text position is applied.
        /// </summary>
        public void SetBarcodeParms(int top_bottom, int add_top_bottom)
        {
            SetBarcodeMainTextParms(top_bottom);
        }

        public void SetBarcodeMainTextParms(int top_bottom)
        {
            // 0 puts the text below the bars, 1 above them, and any other value turns the text
            // off.
            if (top_bottom == 0) barcodeText = BarcodeTextPosition.Below;
            else if (top_bottom == 1) barcodeText = BarcodeTextPosition.Above;
            else barcodeText = BarcodeTextPosition.None;
        }

        /// <summary>
        /// Unlike the other barcode settings, alignment goes to the engine at once; the int is cast
        /// without a range check, and unknown values fall to Left in MapAlign.
        /// </summary>
        public void SetBarcodeAlignment(int alignment)
        {
            doc.SetBarcodeAlign(MapAlign((TextAlign)alignment));
        }

        public void SetBarcodeAutoChecksum(bool yes_no)
        {
            barcodeCheckDigit = yes_no;
        }

        public void SetBarcodeThinBar(int width) { }

        public void SetBarcodeThickBar(int width) { }

        public void SetQRCodeEccLevel(int level)
        {
            string[] levels = { "L", "M", "Q", "H" };
            // 0 is L, 1 M, 2 Q and 3 H; any other value falls back to M.
            qrEccLevel = level >= 0 && level < levels.Length ? levels[level] : "M";
        }

        public void SetDataMatrixRows(int rows)
        {
            // Stored only; the next DataMatrix call reads it together with dataMatrixColumns.
            dataMatrixRows = rows;
        }

        public void SetDataMatrixColumns(int columns)
        {
            dataMatrixColumns = columns;
        }

        public void SetDataMatrixEccType(int type) { }

        public void SetDataMatrixBorder(int width) { }

        public void SetDataMatrixMirror(int mirror) { }

        public void SetDataMatrixEncodingFormat(int type) { }

        public void SetFont(string font, int size)
        {
            // A null or empty name falls back to Arial; the size is not checked.
            fontName = string.IsNullOrEmpty(font) ? "Arial" : font;
            fontSize = size;
            doc.SetFont(fontName, fontSize);
        }

        public void SetFontSize(int size)
        {
            // Keeps the current face name.
            SetFont(fontName, size);
        }

        public void SetFontAttr(TextAlign align, bool bold, bool underline, bool italic,
                                bool strikeout)
        {
            SetAlign(align);
            // Clears every style flag first, so earlier styles do not survive; each of the four
            // SetStyleFlag calls then pushes the style to the engine.
            fontStyle = FontStyle.Regular;
            SetStyleFlag(FontStyle.Bold, bold);
            SetStyleFlag(FontStyle.Underline, underline);
            SetStyleFlag(FontStyle.Italic, italic);
            SetStyleFlag(FontStyle.Strikeout, strikeout);
        }

        public void SetTextAlignment(TextAlign align)
        {
            SetAlign(align);
        }

        public void SetAlign(TextAlign align)
        {
            doc.SetAlign(MapAlign(align));
        }

        public void SetBold(bool yes_no)
        {
            SetStyleFlag(FontStyle.Bold, yes_no);
        }

        public void SetUnderlined(bool yes_no)
        {
            SetStyleFlag(FontStyle.Underline, yes_no);
        }

        /// <summary>
        /// Same effect as SetUnderlined.
        /// </summary>
        public void SetUnderline(bool yes_no)
        {
            SetStyleFlag(FontStyle.Underline, yes_no);
        }

        public void SetItalic(bool yes_no)
        {
            SetStyleFlag(FontStyle.Italic, yes_no);
        }

        public void SetStrikeOut(bool yes_no)
        {
            SetStyleFlag(FontStyle.Strikeout, yes_no);
        }

        public void SetTextColor(Color color)
        {
            // The alpha channel is dropped by Rgb.
            doc.SetTextColor(Rgb(color));
        }

        public void SetPenSize(double size)
        {
            penWidth = size;
            // Setting a size also turns the pen back on after NoPen.
            penOn = true;
            ApplyPen();
        }

        public void NoPen()
        {
            // penWidth is kept; ApplyPen sends width 0, and FrameSymbol skips symbol frames while
            // the pen is off.
            penOn = false;
            ApplyPen();
        }

        public void SetPenColor(Color color)
        {
            penColor = Rgb(color);
            ApplyPen();
        }

        public void SetPenStyle(PenStyle style)
        {
            penStyle = style;
            ApplyPen();
        }

        public void SetBkgMode(BkgMode mode)
        {
            bkgMode = mode;
            ApplyBackground();
        }

        public void SetBkgColor(Color color)
        {
            // A fully transparent color is ignored and the previous color stays; the background
            // mode does not change.
            if (color.A == 0) return;
            bkgColor = Rgb(color);
            ApplyBackground();
        }

        public void SetRotation(int angle)
        {
            // Normalizes to 0..359: -90 gives ((-90 % 360) + 360) % 360 = 270. The engine gets
            // (360 - 270) % 360 = 90, and 0 stays 0.
            rotation = (((angle % 360) + 360) % 360);
            doc.SetRotation((360 - rotation) % 360);
        }

        public bool PageBreak()
        {
            // Returns true whatever the engine does.
            doc.PageBreak();
            return true;
        }

        public int GetPageCount()
        {
            return doc.PageCount;
        }

        public void GotoPage(int page)
        {
            // No range check; the page value goes to the engine's CurrentPage as given.
            doc.CurrentPage = page;
        }

        public void InsertPage()
        {
            throw new NotSupportedException("Miteren araya sayfa eklemeyi desteklemiyor.");
        }

        public void RemovePage()
        {
            throw new NotSupportedException("Miteren sayfa silmeyi desteklemiyor.");
        }

        public void SetPageOrientation(PageOrientation orientation)
        {
            // Swaps width and height only when the orientation changes, so two calls with the same
            // orientation do not swap back.
            if (orientation != pageOrientation)
            {
                double swap = pageWidth;
                pageWidth = pageHeight;
                pageHeight = swap;
                pageOrientation = orientation;
            }
            doc.SetPageSize(pageWidth, pageHeight);
            // Margins are reset to the full page on every call, which discards earlier margin
            // settings.
            marginLeft = 0;
            marginTop = 0;
            marginRight = pageWidth;
            marginBottom = pageHeight;
            ApplyMargins();
        }

        public void SetAutoPageBreak(int mode)
        {
            // Cast by number: 0 On, 1 Off, 2 NoLimits, 3 Full; other numbers pass through
            // unchecked.
            doc.SetAutoBreak((AutoBreak)mode);
        }

        public void SetLeftMargin(double margin)
        {
            marginLeft = margin;
            ApplyMargins();
        }

        public void SetRightMargin(double margin)
        {
            // A right or bottom margin is an edge position, as SetPageOrientation sets it, not a
            // distance from the page edge.
            marginRight = margin;
            ApplyMargins();
        }

        public void SetTopMargin(double margin)
        {
            marginTop = margin;
            ApplyMargins();
        }

        public void SetBottomMargin(double margin)
        {
            marginBottom = margin;
            ApplyMargins();
        }

        public void SetOutRect(double top, double left, double height, double width)
        {
            // Height and width are stored directly as the bottom and right edges, never added to
            // top and left, whatever CoordinateMode is.
            marginTop = top;
            marginLeft = left;
            marginBottom = height;
            marginRight = width;
            ApplyMargins();
        }

        public double GetTop()
        {
            // The Get methods read the engine's LastRect, the bounds of the last output, with
            // Item1 to Item4 as left, top, right and bottom.
            return doc.LastRect.Item2;
        }

        public double GetBottom()
        {
            return doc.LastRect.Item4;
        }

        public double GetLeft()
        {
            return doc.LastRect.Item1;
        }

        public double GetRight()
        {
            return doc.LastRect.Item3;
        }

        public void StorePos()
        {
            throw new NotSupportedException("StorePos Miteren ile desteklenmiyor.");
        }

        public void RestorePos()
        {
            throw new NotSupportedException("RestorePos Miteren ile desteklenmiyor.");
        }

        public int GetLastError()
        {
            return (int)doc.LastError;
        }

        public void Preview(int top = -1, int left = -1, int width = 800, int height = 600,
                            PreviewWindowState state = PreviewWindowState.SHOW_NORMAL)
        {
            // SHOW_HIDE does nothing. A window is built only when none is open, so a later call
            // with other placement just raises the existing window; printer settings are taken
            // once, at creation.
            if (state == PreviewWindowState.SHOW_HIDE) return;
            if (preview == null || preview.IsDisposed)
            {
                preview = new PreviewWindow(this, doc, docName, PrinterSettings());
                preview.Place(top, left, width, height,
                    state == PreviewWindowState.SHOW_MAXIMIZED);
                preview.Show();
            }
            BringPreviewToTop();
        }

        public void BringPreviewToTop()
        {
            if (preview == null || preview.IsDisposed) return;
            preview.Activate();
            preview.BringToFront();
        }

        public bool WriteDoc(string path)
        {
            try
            {
                // A PrintException from the engine is traced and turned into false; other
                // exceptions propagate.
                doc.WriteDoc(path, 0, 0);
                return true;
            }
            catch (PrintException e)
            {
                Trace.WriteLine("Miteren.Vpe.WriteDoc: " + e.Message);
                return false;
            }
        }

        public void SetupPrinter(string settingsFile, int mode)
        {
            string file = ResolveSetupFile(settingsFile);
            // mode is cast by number to PrinterDialog: 0 Never, 1 OnFail, 2 Always, 4 Full.
            PrinterSetupResult result = doc.SetupPrinter(file, (PrinterDialog)mode, OwnerWindow());
            // Overwritten on every call, so a later setup that is not cancelled clears the flag;
            // only Unreadable and Failed are traced.
            printerSetupCancelled = result == PrinterSetupResult.Cancelled;
            if (result == PrinterSetupResult.Unreadable || result == PrinterSetupResult.Failed)
                Trace.WriteLine("Miteren.Vpe.SetupPrinter: " + file + " -> " + result);
        }

        public bool PrintDoc(bool dialog)
        {
            // After a cancelled setup, printing without a dialog returns false at once; with a
            // dialog it goes ahead.
            if (printerSetupCancelled && !dialog) return false;
            try
            {
                return doc.PrintDoc(dialog, OwnerWindow());
            }
            catch (PrintException e)
            {
                Trace.WriteLine("Miteren.Vpe.PrintDoc: " + e.Message);
                return false;
            }
        }

        public bool SetDevice(string printerName)
        {
            // Returns false when the name is null or empty, because no settings are built, or when
            // the engine throws a PrintException.
            device = printerName;
            return ApplyDevice();
        }

        public void SetDevPaperWidth(double width)
        {
            // The paper size is included only once both width and height are positive; until then
            // the device is set without one, and with no device nothing is sent.
            devPaperWidth = width;
            ApplyDevice();
        }

        public void SetDevPaperHeight(double height)
        {
            devPaperHeight = height;
            ApplyDevice();
        }

        public void SetDevJobName(string jobName)
        {
            // Stored only; it reaches the engine at the next device or paper call, and a newly
            // built preview picks it up.
            this.jobName = jobName ?? string.Empty;
        }

        public void Close()
        {
            Dispose();
        }

        public void Dispose()
        {
            // disposed is set before any work, so a repeat call returns at once and the finalizer
            // does not queue doc. Closing the preview raises its FormClosed handling, which clears
            // preview through PreviewClosed.
            if (disposed) return;
            disposed = true;
            if (preview != null && !preview.IsDisposed) preview.Close();
            doc.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Custom mode example: left 10, top 20, width 30, height 5 give right 40 and bottom 25. In
        /// Neutral mode x2 and y2 are used as right and bottom as they are, and VFREE is passed
        /// through unchanged in every mode.
        /// </summary>
        public void Calc(double x, double y, double x2, double y2, Action<double, double, double, double> func)
        {
            double ex = (x2 != VFREE && CoordinateMode != CoordinateMode.Neutral) ? x + x2 : x2;
            double ey = (y2 != VFREE && CoordinateMode != CoordinateMode.Neutral) ? y + y2 : y2;
            func(x, y, ex, ey);
        }

        internal void PreviewClosed()
        {
            // Lets the next Preview call build a new window.
            preview = null;
        }

        private static Pos Edge(double value)
        {
            return value == VFREE ? Pos.Auto : Pos.At(value);
        }

        private static uint Rgb(Color color)
        {
            // Packs to 0xRRGGBB and drops alpha: R 255, G 128, B 0 give 0xFF8000.
            return ((uint)color.R << 16) | ((uint)color.G << 8) | color.B;
        }

        private static Miteren.TextAlign MapAlign(TextAlign align)
        {
            // Justified and JustifiedAb both map to engine Justified; every other value, including
            // out-of-range casts, gives Left.
            switch (align)
            {
                case TextAlign.Right: return Miteren.TextAlign.Right;
                case TextAlign.Center: return Miteren.TextAlign.Center;
                case TextAlign.Justified:
                case TextAlign.JustifiedAb: return Miteren.TextAlign.Justified;
                default: return Miteren.TextAlign.Left;
            }
        }

        private void SetStyleFlag(FontStyle flag, bool on)
        {
            // Sets or clears one bit and pushes the whole style: Bold|Italic (3) with Bold turned
            // off becomes Italic (2).
            fontStyle = on ? (fontStyle | flag) : (fontStyle & ~flag);
            doc.SetFontStyle(fontStyle);
        }

        private void ApplyPen()
        {
            // A pen that is off is sent as width 0; color and style are still sent.
            doc.SetPen(penOn ? penWidth : 0, penColor, (Miteren.PenStyle)penStyle);
        }

        private void ApplyBackground()
        {
            // Gradient modes pass the single stored color; any mode not listed, TRANSPARENT
            // included, sends Transparent.
            switch (bkgMode)
            {
                case BkgMode.SOLID:
                    doc.SetBackground(Background.Solid, bkgColor);
                    break;
                case BkgMode.GRD_LINE:
                    doc.SetBackground(Background.GradientLinear, bkgColor);
                    break;
                case BkgMode.GRD_RECT:
                    doc.SetBackground(Background.GradientRect, bkgColor);
                    break;
                case BkgMode.GRD_ELLIPSE:
                    doc.SetBackground(Background.GradientEllipse, bkgColor);
                    break;
                default:
                    doc.SetBackground(Background.Transparent, bkgColor);
                    break;
            }
        }

        private void ApplyMargins()
        {
            doc.SetMargins(marginLeft, marginTop, marginRight, marginBottom);
        }

        private void ApplyBarcodeStyle()
        {
            doc.SetBarcodeText(barcodeText);
            doc.SetBarcodeCheckDigit(barcodeCheckDigit);
            // The barcode text size follows the current text font size.
            doc.SetBarcodeFontSize(fontSize);
        }

        private Tuple<double, double, double, double> RotatedSymbolArea(double l, double t, double r, double b)
        {
            // For 90 and 270 the box keeps its top-left corner and swaps width and height: l 0, t
            // 0, r 40, b 10 becomes right 10, bottom 40. Other angles keep the box as given.
            if (rotation == 90 || rotation == 270)
                return Tuple.Create(l, t, l + (b - t), t + (r - l));
            return Tuple.Create(l, t, r, b);
        }

        private static Tuple<double, double, double, double> CenteredSquare(
            Tuple<double, double, double, double> area, int used, int total)
        {
            // Builds a square of side min(width, height) * used / total, centred in area.
            double width = area.Item3 - area.Item1;
            double height = area.Item4 - area.Item2;
            double side = Math.Min(width, height) * used / total;
            double left = area.Item1 + (width - side) / 2;
            double top = area.Item2 + (height - side) / 2;
            return Tuple.Create(left, top, left + side, top + side);
        }

        private void FrameSymbol(Tuple<double, double, double, double> area)
        {
            // Skipped when the pen is off or has no width.
            if (!penOn || penWidth <= 0) return;
            int saved = rotation;
            // The frame is drawn with engine rotation 0, and then the value that SetRotation would
            // send, (360 - saved) % 360, is restored.
            doc.SetRotation(0);
            doc.Rectangle((Pos)area.Item1, (Pos)area.Item2, (Pos)area.Item3, (Pos)area.Item4);
            doc.SetRotation((360 - saved) % 360);
        }

        private static int QrModules(string data, string eccLevel)
        {
            // En küçük uygun QR sürümünün tek yönlü modül sayısı (17 + 4 * sürüm).
            int[] numeric = { 34, 63, 101, 149, 202, 255, 293, 365, 432, 513,
                              604, 691, 796, 871, 991, 1082, 1212, 1346, 1500, 1600 };
            int[] alpha = { 20, 38, 61, 90, 122, 154, 178, 221, 262, 311,
                            366, 419, 483, 528, 600, 656, 734, 816, 909, 970 };
            int[] byte8L = { 17, 32, 53, 78, 106, 134, 154, 192, 230, 271,
                             321, 367, 425, 458, 520, 586, 644, 718, 792, 858 };
            int[] byte8M = { 14, 26, 42, 62, 84, 106, 122, 152, 180, 213,
                             251, 287, 331, 362, 412, 450, 504, 560, 624, 666 };
            int[] byte8Q = { 11, 20, 32, 46, 60, 74, 86, 108, 130, 151,
                             177, 203, 241, 258, 292, 322, 364, 394, 442, 482 };
            int[] byte8H = { 7, 14, 24, 34, 44, 58, 64, 84, 98, 119,
                             137, 155, 177, 194, 220, 250, 280, 310, 338, 382 };

            int[] caps;
            int length = data.Length;
            // At level M, all-digit data uses the numeric table and data of digits, A to Z and the
            // listed symbols uses the alphanumeric table, both counted in characters. Any other
            // data, and every other level, counts UTF-8 bytes against a byte table chosen by
            // level.
            if (eccLevel == "M" && IsNumeric(data)) caps = numeric;
            else if (eccLevel == "M" && IsAlphanumeric(data)) caps = alpha;
            else
            {
                caps = eccLevel == "L" ? byte8L : eccLevel == "Q" ? byte8Q
                     : eccLevel == "H" ? byte8H : byte8M;
                length = System.Text.Encoding.UTF8.GetByteCount(data);
            }
            int version = 1;
            while (version < caps.Length && caps[version - 1] < length) version++;
            return 17 + 4 * version;
        }

        private static bool IsNumeric(string data)
        {
            // An empty string counts as numeric.
            foreach (char c in data)
                if (c < '0' || c > '9') return false;
            return true;
        }

        private static bool IsAlphanumeric(string data)
        {
            const string chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ $%*+-./:";
            // Digits and A to Z are caught by the range checks, so the string matters only for
            // space and the symbols; lowercase letters fail.
            foreach (char c in data)
                if ((c < '0' || c > '9') && (c < 'A' || c > 'Z') && chars.IndexOf(c) < 0)
                    return false;
            return true;
        }

        private static string SymbologyName(Barcode barcode)
        {
            // Any value not listed falls back to code128.
            switch (barcode)
            {
                case Miteren.Vpe.Barcode.EAN13: return "ean13";
                case Miteren.Vpe.Barcode.EAN13_2: return "ean13p2";
                case Miteren.Vpe.Barcode.EAN13_5: return "ean13p5";
                case Miteren.Vpe.Barcode.EAN8: return "ean8";
                case Miteren.Vpe.Barcode.EAN8_2: return "ean8p2";
                case Miteren.Vpe.Barcode.EAN8_5: return "ean8p5";
                case Miteren.Vpe.Barcode.UPCA: return "upca";
                case Miteren.Vpe.Barcode.UPCA_2: return "upcap2";
                case Miteren.Vpe.Barcode.UPCA_5: return "upcap5";
                case Miteren.Vpe.Barcode.UPCE: return "upce";
                case Miteren.Vpe.Barcode.UPCE_2: return "upcep2";
                case Miteren.Vpe.Barcode.UPCE_5: return "upcep5";
                case Miteren.Vpe.Barcode.EAN2: return "ean2";
                case Miteren.Vpe.Barcode.EAN5: return "ean5";
                case Miteren.Vpe.Barcode.CODEBAR: return "rationalizedCodabar";
                case Miteren.Vpe.Barcode._2OF5: return "industrial2of5";
                case Miteren.Vpe.Barcode.INTERLEAVED2OF5: return "interleaved2of5";
                case Miteren.Vpe.Barcode._2OF5MATRIX: return "matrix2of5";
                case Miteren.Vpe.Barcode.CODE39: return "code39";
                case Miteren.Vpe.Barcode.CODE39EXT: return "code39ext";
                case Miteren.Vpe.Barcode.CODE93: return "code93";
                case Miteren.Vpe.Barcode.CODE93EXT: return "code93ext";
                case Miteren.Vpe.Barcode.CODE128: return "code128";
                case Miteren.Vpe.Barcode.EAN128: return "gs1-128";
                case Miteren.Vpe.Barcode.POSTNET: return "postnet";
                case Miteren.Vpe.Barcode.RM4SCC: return "royalmail";
                case Miteren.Vpe.Barcode.MSI: return "msi";
                case Miteren.Vpe.Barcode.ISBN: return "isbn";
                case Miteren.Vpe.Barcode.ISBN_5: return "isbnp5";
                case Miteren.Vpe.Barcode.IDENTCODE: return "identcode";
                case Miteren.Vpe.Barcode.LEITCODE: return "leitcode";
                case Miteren.Vpe.Barcode.PZN: return "pzn";
                case Miteren.Vpe.Barcode.CODE11: return "code11";
                case Miteren.Vpe.Barcode.TELEPENA: return "telepen";
                case Miteren.Vpe.Barcode.INTELLIGENTMAIL: return "onecode";
                default: return "code128";
            }
        }

        private static string EscapeRtf(string data)
        {
            if (string.IsNullOrEmpty(data)) return string.Empty;
            var sb = new System.Text.StringBuilder(data.Length + 16);
            foreach (char c in data)
            {
                if (c < 128) sb.Append(c);
                else sb.Append(@"\u").Append((short)c).Append('?');
            }
            return sb.ToString();
        }

        private double MeasureTextHeight(double width, string text)
        {
            // A throwaway engine document with a 1000 by 1000 page, zero margins, autobreak off
            // and the current font and style writes the text at (0,0) with free height; the
            // engine's Write result is returned as the height.
            using (var meter = new Miteren.Document())
            {
                meter.SetUnit(10000d);
                meter.SetPageSize(1000d, 1000d);
                meter.SetMargins(0d, 0d, 1000d, 1000d);
                meter.SetAutoBreak(AutoBreak.Off);
                meter.SetFont(fontName, fontSize);
                meter.SetFontStyle(fontStyle);
                // A VFREE width is measured at 1000, and widths below 1 are raised to 1.
                double measureWidth = width == VFREE ? 1000d : Math.Max(width, 1d);
                return meter.Write((Pos)0d, (Pos)0d, Pos.Size(measureWidth), Pos.Auto, text);
            }
        }

        private static string ResolveSetupFile(string settingsFile)
        {
            // Candidates are tried in the order .miteren.json, .json, .PRS.
            string baseName = SetupBaseName(settingsFile);
            string json = baseName + ".miteren.json";
            string canonical = baseName + ".json";
            string prs = baseName + ".PRS";
            if (File.Exists(json)) return json;
            if (File.Exists(canonical)) return canonical;
            if (File.Exists(prs))
            {
                // A .PRS file is converted into the .miteren.json name. A failed conversion is
                // traced, and the .miteren.json path is still returned.
                try { Printing.ConvertSetup(prs, json); }
                catch (Exception e) { Trace.WriteLine("Miteren.Vpe.SetupPrinter: " + prs + " aktarılamadı -> " + e.Message); }
            }
            // The .miteren.json path is returned even when no file exists.
            return json;
        }

        private static string SetupBaseName(string settingsFile)
        {
            string parmFile = settingsFile ?? string.Empty;
            // .miteren.json is tested before .json, so a.miteren.json yields a rather than a.miteren.
            // The comparison ignores case.
            foreach (string suffix in new[] { ".miteren.json", ".json", ".PRS" })
            {
                if (parmFile.EndsWith(suffix, StringComparison.OrdinalIgnoreCase))
                    return parmFile.Substring(0, parmFile.Length - suffix.Length);
            }
            return parmFile;
        }

        private PrintSettings PrinterSettings()
        {
            // Returns null without a device. Paper is written with the invariant culture as width
            // x height, so 210 and 297 give 210x297 under any locale.
            if (string.IsNullOrEmpty(device)) return null;
            var settings = new PrintSettings { Target = "printer:" + device, Title = jobName };
            if (devPaperWidth > 0 && devPaperHeight > 0)
            {
                settings.Paper = devPaperWidth.ToString(System.Globalization.CultureInfo.InvariantCulture)
                               + "x" + devPaperHeight.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return settings;
        }

        private bool ApplyDevice()
        {
            // Settings are rebuilt from all stored device fields, so each setter resends the full
            // set.
            var settings = PrinterSettings();
            if (settings == null) return false;
            try
            {
                doc.SetPrinter(settings);
                return true;
            }
            catch (PrintException e)
            {
                Trace.WriteLine("Miteren.Vpe.SetDevice: " + e.Message);
                return false;
            }
        }

        private static IntPtr OwnerWindow()
        {
            var form = System.Windows.Forms.Form.ActiveForm;
            // Uses this application's active form if there is one, otherwise the process main
            // window handle, which is IntPtr.Zero when there is none.
            return form != null ? form.Handle : Process.GetCurrentProcess().MainWindowHandle;
        }

        private static void FreeAbandonedDocuments()
        {
            int threadId = Thread.CurrentThread.ManagedThreadId;
            // Snapshots the queue length and dequeues that many entries. Entries from this thread
            // are disposed and the rest are queued again, so each entry is looked at no more than
            // once per call; the loop stops early if another thread empties the queue.
            int count = Abandoned.Count;
            for (int i = 0; i < count; i++)
            {
                Tuple<Miteren.Document, int> entry;
                if (!Abandoned.TryDequeue(out entry)) return;
                if (entry.Item2 == threadId) entry.Item1.Dispose();
                else Abandoned.Enqueue(entry);
            }
        }

        /// <summary>
        /// Static and shared by every instance and thread; each entry pairs an engine document with
        /// the id of the thread that created it.
        /// </summary>
        private static readonly ConcurrentQueue<Tuple<Miteren.Document, int>> Abandoned =
            new ConcurrentQueue<Tuple<Miteren.Document, int>>();
    }
}
