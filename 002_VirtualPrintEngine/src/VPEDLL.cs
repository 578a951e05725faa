/*
 * Declares the native print-engine functions of vpep3273.dll used by Document, each bound by
 * EntryPoint to a Vpe-prefixed export. OpenDoc alone takes a parent window handle; every other
 * function takes the document handle OpenDoc returned as its first argument. The integer constants
 * are single-bit option flags to be ORed into OpenDoc's flags argument. No CharSet is given, so
 * strings marshal as ANSI, and bool parameters and returns marshal as four-byte Win32 BOOL values
 * by default.
 */
using System;
using System.Runtime.InteropServices;

namespace VirtualPrintEngine
{
	internal class VPEDLL
	{
		/// <summary>
		/// Each flag here is a distinct power of two up to 0x8000, so an OR of several keeps every
		/// chosen option separable.
		/// </summary>
		public const int NO_TOOLBAR = 0x0001;
		public const int NO_PRINTBUTTON = 0x0008;
		public const int NO_MAILBUTTON = 0x0010;
		public const int NO_SCALEBTNS = 0x0020;
		public const int GRIDBUTTON = 0x0040;
		public const int NO_MOVEBTNS = 0x0080;
		public const int NO_HELPBUTTON = 0x0100;
		public const int NO_INFOBUTTON = 0x0200;
		public const int NO_USER_CLOSE = 0x0400;
		public const int NO_STATBAR = 0x0800;
		public const int NO_PAGESCROLLER = 0x1000;
		public const int NO_STATUSSEG = 0x2000;
		public const int NO_RULERS = 0x4000;
		public const int EMBEDDED = 0x8000;

		/// <summary>
		/// This group sits above bit 15, from 0x00010000 to 0x00080000, so it never overlaps the
		/// first; Document ORs NO_OPEN_BUTTON with two first-group flags.
		/// </summary>
		public const int DOCFILE_READONLY = 0x00010000;
		public const int FIXED_MESSAGES = 0x00020000;
		public const int NO_OPEN_BUTTON = 0x00040000;
		public const int NO_SAVE_BUTTON = 0x00080000;

		/// <summary>
		/// Document passes the constructor's width and height unchanged; no unit conversion happens
		/// on the managed side.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetPageWidth")]
		public static extern void SetPageWidth(IntPtr hDoc, double width);

		[DllImport("vpep3273.dll", EntryPoint = "VpeSetPageHeight")]
		public static extern void SetPageHeight(IntPtr hDoc, double height);

		/// <summary>
		/// Returns the handle Document stores and passes to every other declaration here until
		/// CloseDoc releases it.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeOpenDoc")]
		public static extern IntPtr OpenDoc(IntPtr hWndParent, string docName, int flags);

		/// <summary>
		/// Document calls this only while its handle is non-zero and zeroes its copy right after.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeCloseDoc")]
		public static extern void CloseDoc(IntPtr hDoc);

		/// <summary>
		/// Document.Preview fills x, y with left, top and x2, y2 with width, height, followed by
		/// the window state cast to int.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpePreviewDocSP")]
		public static extern void PreviewDocSP(IntPtr hDoc, int x, int y, int x2, int y2, int state);

		/// <summary>
		/// Document calls this directly after OpenDoc, before any other setting.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeLicense")]
		public static extern void License(IntPtr hDoc, string serial1, string serial2);

		/// <summary>
		/// Receives its corner from Document.Calc, so x2 and y2 are already converted by
		/// CoordinateMode, as for every drawing call here.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeLine")]
		public static extern void Line(IntPtr hDoc, double x, double y, double x2, double y2);

		[DllImport("vpep3273.dll", EntryPoint = "VpeGetWindowHandle")]
		public static extern IntPtr GetWindowHandle(IntPtr hDoc);

		/// <summary>
		/// Declared to return IntPtr; Document ignores the result, as it does for the other setters
		/// declared this way.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetPenSize")]
		public static extern IntPtr SetPenSize(IntPtr hDoc, double size);

		[DllImport("vpep3273.dll", EntryPoint = "VpePrint")]
		public static extern IntPtr Print(IntPtr hDoc, double x, double y, string text);

		[DllImport("vpep3273.dll", EntryPoint = "VpeWriteRTF")]
		public static extern IntPtr WriteRTF(IntPtr hDoc, double x, double y, double x2, double y2, string text);

		/// <summary>
		/// VCenterWrite calls this after RenderWrite measured the same text, with y moved so the
		/// text sits centred.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeWrite")]
		public static extern IntPtr Write(IntPtr hDoc, double x, double y, double x2, double y2, string text);

		[DllImport("vpep3273.dll", EntryPoint = "VpeWriteBox")]
		public static extern IntPtr WriteBox(IntPtr hDoc, double x, double y, double x2, double y2, string text);

		/// <summary>
		/// Document's constructor calls this once with a factor of 10000.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetUnitTransformation")]
		public static extern void SetUnitTransformation(IntPtr hDoc, double factor);

		[DllImport("vpep3273.dll", EntryPoint = "VpeBox")]
		public static extern void Box(IntPtr hDoc, double x, double y, double x2, double y2);
		[DllImport("vpep3273.dll", EntryPoint = "VpeEllipse")]
		public static extern void Ellipse(IntPtr hDoc, double x, double y, double x2, double y2);
		/// <summary>
		/// Angles are declared double, so the int angles from Document.Pie widen implicitly at the
		/// call.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpePie")]
		public static extern void Pie(IntPtr hDoc, double x, double y, double x2, double y2, double start_angle, double end_angle);
		/// <summary>
		/// The font name marshals as an ANSI string and the size as a 32-bit int.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetFont")]
		public static extern void SetFont(IntPtr hDoc, string font, int size);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetFontSize")]
		public static extern IntPtr SetFontSize(IntPtr hDoc, int size);
		/// <summary>
		/// Declared with C# long, a 64-bit value; Document passes the int 162, which widens to it.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetCharset")]
		public static extern IntPtr SetCharset(IntPtr hDoc, long charset);
		/// <summary>
		/// The four bools marshal as four-byte BOOL values; alignment arrives as a TextAlign cast
		/// to int.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetFontAttr")]
		public static extern IntPtr SetFontAttr(IntPtr hDoc, int alignment, bool bold, bool underline, bool italic, bool strikeout);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetTextAlignment")]
		public static extern IntPtr SetTextAlignment(IntPtr hDoc, int alignment);

		[DllImport("vpep3273.dll", EntryPoint = "VpeSetAlign")]
		public static extern IntPtr SetAlign(IntPtr hDoc, int alignment);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetBold")]
		public static extern IntPtr SetBold(IntPtr hDoc, bool bold);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetUnderlined")]
		public static extern IntPtr SetUnderlined(IntPtr hDoc, bool bold);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetUnderline")]
		public static extern IntPtr SetUnderline(IntPtr hDoc, bool bold);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetItalic")]
		public static extern IntPtr SetItalic(IntPtr hDoc, bool bold);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetStrikeOut")]
		public static extern IntPtr SetStrikeOut(IntPtr hDoc, bool bold);

		/// <summary>
		/// Takes the packed R + G*256 + B*65536 value built by Document; SetBkgColor and
		/// SetPenColor below take the same form.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetTextColor")]
		public static extern IntPtr SetTextColor(IntPtr hDoc, int color);
		[DllImport("vpep3273.dll", EntryPoint = "VpePicture")]
		public static extern void Picture(IntPtr hDoc, double x, double y, double x2, double y2, string file_name);

		[DllImport("vpep3273.dll", EntryPoint = "VpeSetBarcodeParms")]
		public static extern void SetBarcodeParms(IntPtr hDoc, int top_bottom, int add_top_bottom);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetBarcodeMainTextParms")]
		public static extern void SetBarcodeMainTextParms(IntPtr hDoc, int top_bottom);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetBarcodeAlignment")]
		public static extern void SetBarcodeAlignment(IntPtr hDoc, int alignment);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetBarcodeAutoChecksum")]
		public static extern void SetBarcodeAutoChecksum(IntPtr hDoc, bool yes_no);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetBarcodeThinBar")]
		public static extern void SetBarcodeThinBar(IntPtr hDoc, int relative_width);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetBarcodeThickBar")]
		public static extern void SetBarcodeThickBar(IntPtr hDoc, int relative_width);

		/// <summary>
		/// code_type is the Barcode enum value cast to int, e.g. CODE128 and its alias Code128 both
		/// give 26.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeBarcode")]
		public static extern void Barcode(IntPtr hDoc, double x, double y, double x2, double y2, int code_type, string data, string add_code);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetQRCodeEccLevel")]
		public static extern void SetQRCodeEccLevel(IntPtr hDoc, int ecc_level);
		[DllImport("vpep3273.dll", EntryPoint = "VpeQRCode")]
		public static extern void QRCode(IntPtr hDoc, double x, double y, double x2, double y2, string data);

		[DllImport("vpep3273.dll", EntryPoint = "VpeSetBkgMode")]
		public static extern void SetBkgMode(IntPtr hDoc, int mode);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetBkgColor")]
		public static extern void SetBkgColor(IntPtr hDoc, int color);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetPenColor")]
		public static extern void SetPenColor(IntPtr hDoc, int color);

		/// <summary>
		/// Document's constructor passes (int)DocType.PDF, which is 2, as the second argument.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetDocExportType")]
		public static extern void SetDocExportType(IntPtr hDoc, int color);

		[DllImport("vpep3273.dll", EntryPoint = "VpeSetSaveFileName")]
		public static extern void SetSaveFileName(IntPtr hDoc, string name);

		/// <summary>
		/// The BOOL result marshals to bool, and Document.WriteDoc returns it unchanged; PrintDoc
		/// and SetDevice work the same way.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeWriteDoc")]
		public static extern bool WriteDoc(IntPtr hDoc, string path);

		[DllImport("vpep3273.dll", EntryPoint = "VpePrintDoc")]
		public static extern bool PrintDoc(IntPtr hDoc, bool showDialog);

		[DllImport("vpep3273.dll", EntryPoint = "VpeSetDevice")]
		public static extern bool SetDevice(IntPtr hDoc, string printerName);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetDevPaperWidth")]
		public static extern void SetDevPaperWidth(IntPtr hDoc, double paperWidth);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetDevPaperHeight")]
		public static extern void SetDevPaperHeight(IntPtr hDoc, double paperHeight);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetDevJobName")]
		public static extern void SetDevJobName(IntPtr hDoc, string jobName);

		// create new page
		[DllImport("vpep3273.dll", EntryPoint = "VpePageBreak")]
		public static extern bool PageBreak(IntPtr hDoc);
		/// <summary>
		/// Document's constructor sets mode 3, and both SetAutoPageBreak overloads reach the same
		/// call.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetAutoBreak")]
		public static extern void SetAutoBreak(IntPtr hDoc, int mode);
		[DllImport("vpep3273.dll", EntryPoint = "VpeGetPageCount")]
		public static extern int GetPageCount(IntPtr hDoc);

		// change the pages orientation
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetPageOrientation")]
		public static extern int SetPageOrientation(IntPtr hDoc, PageOrientation orientation);

		// setup printer print settings (device settings)
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetupPrinter")]
		public static extern int SetupPrinter(IntPtr hDoc, string settingsFile, int mode);


		/// <summary>
		/// Document.NoPen forwards here with only the handle.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeNoPen")]
		public static extern void NoPen(IntPtr hDoc);

		// Return metrics
		[DllImport("vpep3273.dll", EntryPoint = "VpeGet")]
		public static extern double Get(IntPtr hDoc, double what);

		/// <summary>
		/// The id and the value both travel as double; Document passes VpeCord ids and ignores the
		/// returned double.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeSet")]
		public static extern double Set(IntPtr hDoc, double what, double value);

		/// <summary>
		/// Receives ten times the angle passed to Document.SetRotation.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetRotation")]
		public static extern void SetRotation(IntPtr hDoc, int rotation);
		[DllImport("vpep3273.dll", EntryPoint = "VpeClearPage")]
		public static extern void ClearPage(IntPtr hDoc);
		[DllImport("vpep3273.dll", EntryPoint = "VpeInsertPage")]
		public static extern void InsertPage(IntPtr hDoc);
		[DllImport("vpep3273.dll", EntryPoint = "VpeRemovePage")]
		public static extern void RemovePage(IntPtr hDoc);
		/// <summary>
		/// Document.GotoPage passes the page number through as given.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeGotoPage")]
		public static extern void GotoPage(IntPtr hDoc, int page);
		[DllImport("vpep3273.dll", EntryPoint = "VpeGetCurrentPage")]
		public static extern int GetCurrentPage(IntPtr hDoc);
		/// <summary>
		/// Parameters are left, top, right, bottom; Document's constructor passes four zeros and
		/// Document.SetOutRect passes left, top, width, height unconverted.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetOutRect")]
		public static extern int SetOutRect(IntPtr hDoc, double left, double top, double right, double bottom);

		/// <summary>
		/// Returns an int that Document discards; VCenterWrite calls it with VFREE for both x2 and
		/// y2 before reading the render size.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeRenderWrite")]
		public static extern int RenderWrite(IntPtr hDoc, double x, double y, double x2, double y2, string text);


		/// <summary>
		/// Document.GetLastError returns this int unchanged.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeGetLastError")]
		public static extern int GetLastError(IntPtr hDoc);

		/// <summary>
		/// The matrix options declared below are separate calls on the same handle, not arguments
		/// of this one.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeDataMatrix")]
		public static extern void DataMatrix(IntPtr hDoc, double x, double y, double x2, double y2, string text);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetDataMatrixBorder")]
		public static extern void SetDataMatrixBorder(IntPtr hDoc, int border);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetDataMatrixMirror")]
		public static extern void SetDataMatrixMirror(IntPtr hDoc, int mirror);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetDataMatrixColumns")]
		public static extern void SetDataMatrixColumns(IntPtr hDoc, int columns);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetDataMatrixRows")]
		public static extern void SetDataMatrixRows(IntPtr hDoc, int rows);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetDataMatrixEccType")]
		public static extern void SetDataMatrixEccType(IntPtr hDoc, int ecc_type);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetDataMatrixEncodingFormat")]
		public static extern void SetDataMatrixEncodingFormat(IntPtr hDoc, int format);
		/// <summary>
		/// Document.Preview calls this right after PreviewDocSP, and Document also exposes it on
		/// its own.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeBringPreviewToTop")]
		public static extern void BringPreviewToTop(IntPtr hDoc);
		/// <summary>
		/// Document's constructor sets mode 0 and offers no other way to change it.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetScaleMode")]
		public static extern void SetScaleMode(IntPtr hDoc, int mode);
		/// <summary>
		/// Document exposes StorePos and RestorePos as a pair, forwarding each with only the
		/// handle.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeStorePos")]
		public static extern void StorePos(IntPtr hDoc);
		[DllImport("vpep3273.dll", EntryPoint = "VpeRestorePos")]
		 public static extern void RestorePos(IntPtr hDoc);
		/// <summary>
		/// pen_style is a PenStyle cast to int, from 0 for Solid to 4 for DashDotDot.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetPenStyle")]
		 public static extern void SetPenStyle(IntPtr hDoc, int pen_style);

		/// <summary>
		/// true_false receives 1 or 0, converted from bool by Document; SetPictureKeepAspect takes
		/// the same form.
		/// </summary>
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetPictureBestFit")]
		public static extern void SetPictureBestFit(IntPtr hDoc, int true_false);
		[DllImport("vpep3273.dll", EntryPoint = "VpeSetPictureKeepAspect")]
		public static extern void SetPictureKeepAspect(IntPtr hDoc, int true_false);

	}
}
