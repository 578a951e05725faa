/*
 * Wraps one native print-engine document behind a handle: the constructor opens and configures it,
 * the drawing, text, barcode and page methods forward to VPEDLL with that handle, and Dispose,
 * Close or the finalizer closes it. Every placing method takes top, left, height, width and sends
 * them through Calc, which reorders them to x, y, x2, y2 and converts the second corner according
 * to CoordinateMode. Font, pen, colour, picture and barcode setters are separate calls whose
 * options are not arguments of the drawing calls themselves. VCenterWrite combines a measuring
 * render, two size reads and a normal write.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;

namespace VirtualPrintEngine
{
	public class Document : IDisposable
	{
		/// <summary>
		/// Handle from OpenDoc, passed first to every native call; Dispose skips CloseDoc when it
		/// is zero and sets it to zero after closing.
		/// </summary>
		private IntPtr docHandle = IntPtr.Zero;
		/// <summary>
		/// Read by Calc on every placing call, so a change affects only calls made after it.
		/// </summary>
		public CoordinateMode CoordinateMode { get; set; } = CoordinateMode.Relative;

		/// <summary>
		/// Marker for a free extent: Calc passes it through untouched instead of converting it, and
		/// VCenterWrite uses it for both extents when measuring.
		/// </summary>
		public const double VFREE = -2147483549;

		/// <summary>
		/// The document starts in the given coordinateMode; the property can change it later.
		/// </summary>
		public Document(string documentTitle, double pageHeight, double pageWidth, PageOrientation pageOrientation = PageOrientation.Portrait, CoordinateMode coordinateMode = CoordinateMode.Custom)
		{
			// The parent is the process main window handle, which is IntPtr.Zero when the process
			// has none; the three flags OR to 0x00040300.
			docHandle = VPEDLL.OpenDoc(Process.GetCurrentProcess().MainWindowHandle, documentTitle, VPEDLL.NO_HELPBUTTON | VPEDLL.NO_INFOBUTTON | VPEDLL.NO_OPEN_BUTTON);
			VPEDLL.License(docHandle, "<license-serial-1>", "<license-serial-2>");
			VPEDLL.SetAutoBreak(docHandle, 3);
			VPEDLL.SetScaleMode(docHandle, 0);
			// Margins start at zero; SetLeftMargin, SetRightMargin, SetTopMargin and
			// SetBottomMargin write the same ids later.
			VPEDLL.Set(docHandle, VpeCord.VLEFTMARGIN, 0);
			VPEDLL.Set(docHandle, VpeCord.VRIGHTMARGIN, 0);
			VPEDLL.Set(docHandle, VpeCord.VTOPMARGIN, 0);
			VPEDLL.Set(docHandle, VpeCord.VBOTTOMMARGIN, 0);
			VPEDLL.SetUnitTransformation(docHandle, 10000);
			VPEDLL.SetOutRect(docHandle, 0, 0, 0, 0);
			VPEDLL.SetPageHeight(docHandle, pageHeight);
			VPEDLL.SetPageWidth(docHandle, pageWidth);
			VPEDLL.SetCharset(docHandle, 162);
			VPEDLL.SetPageOrientation(docHandle, pageOrientation);
			// Save name is the title plus .pdf, e.g. title Invoice gives Invoice.pdf, paired with
			// the PDF export type set next.
			VPEDLL.SetSaveFileName(docHandle, $"{documentTitle}.pdf");
			VPEDLL.SetDocExportType(docHandle, (int)DocType.PDF);
			// Replaces the property initializer's Relative, so with the parameter left at its
			// default the document is in Custom mode.
			CoordinateMode = coordinateMode;
		}

		/// <summary>
		/// Each placing wrapper hands Calc left, top, width, height in that order, so x is left and
		/// y is top; e.g. Write(10, 20, 5, 30, s) in Relative mode calls the native Write with 20,
		/// 10, -30, -5.
		/// </summary>
		public void Write(double top, double left, double height, double width, string data) => Calc(left, top, width, height, (x, y, x2, y2) =>
		{
			VPEDLL.Write(docHandle, x, y, x2, y2, data);
		});
		public void WriteRTF(double top, double left, double height, double width, string data) => Calc(left, top, width, height, (x, y, x2, y2) =>
		{
			VPEDLL.WriteRTF(docHandle, x, y, x2, y2, data);
		});
		public void WriteBox(double top, double left, double height, double width, string data) => Calc(left, top, width, height, (x, y, x2, y2) =>
		{
			VPEDLL.WriteBox(docHandle, x, y, x2, y2, data);
		});

		public void Line(double top, double left, double height, double width) => Calc(left, top, width, height, (x, y, x2, y2) =>
		{
			VPEDLL.Line(docHandle, x, y, x2, y2);
		});

		public void Box(double top, double left, double height, double width) => Calc(left, top, width, height, (x, y, x2, y2) =>
		{
			VPEDLL.Box(docHandle, x, y, x2, y2);
		});

		public void Ellipse(double top, double left, double height, double width) => Calc(left, top, width, height, (x, y, x2, y2) =>
		{
			VPEDLL.Ellipse(docHandle, x, y, x2, y2);
		});
		public void Pie(double top, double left, double height, double width, int start_angle, int end_angle) => Calc(left, top, width, height, (x, y, x2, y2) =>
		{
			VPEDLL.Pie(docHandle, x, y, x2, y2, start_angle, end_angle);
		});

		public void SetFont(string font, int size)
		{
			VPEDLL.SetFont(docHandle, font, size);
		}
		public void SetFontAttr(TextAlign align, bool bold, bool underline, bool italic, bool strikeout)
		{
			VPEDLL.SetFontAttr(docHandle, (int)align, bold, underline, italic, strikeout);
		}
		public void SetFontSize(int size)
		{
			VPEDLL.SetFontSize(docHandle, size);
		}
		public void SetTextAlignment(TextAlign align)
		{
			VPEDLL.SetTextAlignment(docHandle, (int)align);
		}
		public void SetAlign(TextAlign align)
		{
			VPEDLL.SetAlign(docHandle, (int)align);
		}
		public void SetBold(bool yes_no)
		{
			VPEDLL.SetBold(docHandle, yes_no);
		}
		public void SetUnderlined(bool yes_no)
		{
			VPEDLL.SetUnderlined(docHandle, yes_no);
		}
		public void SetUnderline(bool yes_no)
		{
			VPEDLL.SetUnderline(docHandle, yes_no);
		}
		public void SetItalic(bool yes_no)
		{
			VPEDLL.SetItalic(docHandle, yes_no);
		}
		public void SetStrikeOut(bool yes_no)
		{
			VPEDLL.SetStrikeOut(docHandle, yes_no);
		}
		public void SetTextColor(Color color)
		{
			// Packs the colour as R + G*256 + B*65536 and drops alpha; e.g. R=1, G=2, B=3 gives
			// 197121 (0x030201). SetBkgColor and SetPenColor pack the same way.
			VPEDLL.SetTextColor(docHandle, color.R + (color.G << 8) + (color.B << 16));
		}
		public void Picture(double top, double left, double height, double width, string path) => Calc(left, top, width, height, (x, y, x2, y2) =>
		{
			VPEDLL.Picture(docHandle, x, y, x2, y2, path);
		});
		public void SetBarcodeParms(int top_bottom, int add_top_bottom)
		{
			VPEDLL.SetBarcodeParms(docHandle, top_bottom, add_top_bottom);
		}
		public void SetBarcodeMainTextParms(int top_bottom)
		{
			VPEDLL.SetBarcodeMainTextParms(docHandle, top_bottom);
		}
		public void SetBarcodeAlignment(int alignment)
		{
			VPEDLL.SetBarcodeAlignment(docHandle, alignment);
		}
		public void SetBarcodeAutoChecksum(bool yes_no)
		{
			VPEDLL.SetBarcodeAutoChecksum(docHandle, yes_no);
		}
		public void SetBarcodeThinBar(int width)
		{
			VPEDLL.SetBarcodeThinBar(docHandle, width);
		}
		public void SetBarcodeThickBar(int width)
		{
			VPEDLL.SetBarcodeThickBar(docHandle, width);
		}

		/// <summary>
		/// The native add-on code argument is fixed here, so callers of this wrapper cannot supply
		/// one.
		/// </summary>
		public void Barcode(double top, double left, double height, double width, Barcode barcode, string data) => Calc(left, top, width, height, (x, y, x2, y2) =>
		{
			VPEDLL.Barcode(docHandle, x, y, x2, y2, (int)barcode, data, "");
		});
		public void SetQRCodeEccLevel(int level)
		{
			VPEDLL.SetQRCodeEccLevel(docHandle, level); 
		}
		public void QRCode(double top, double left, double height, double width, string data) => Calc(left, top, width, height, (x, y, x2, y2) =>
		{
			VPEDLL.QRCode(docHandle, x, y, x2, y2, data);
		});

		public void SetPenSize(double size)
		{
			VPEDLL.SetPenSize(docHandle, size);
		}
		public void SetBkgMode(BkgMode mode)
		{
			VPEDLL.SetBkgMode(docHandle, (int)mode);
		}
		public void SetBkgColor(Color color)
		{
			VPEDLL.SetBkgColor(docHandle, color.R + (color.G << 8) + (color.B << 16));
		}
		public void SetPenColor(Color color)
		{
			VPEDLL.SetPenColor(docHandle, color.R + (color.G << 8) + (color.B << 16));
		}

		/// <summary>
		/// Passes left before top, and width, height as the native x2, y2 without going through
		/// Calc, then brings the preview window forward.
		/// </summary>
		public void Preview(int top = -1, int left = -1, int width = 800, int height = 600, PreviewWindowState state = PreviewWindowState.SHOW_NORMAL)
		{
			VPEDLL.PreviewDocSP(docHandle, left, top, width, height, (int)state);
			VPEDLL.BringPreviewToTop(docHandle);
		}

		public bool WriteDoc(string path)
		{
			return VPEDLL.WriteDoc(docHandle, path);
		}
		public bool PrintDoc(bool dialog)
		{
			return VPEDLL.PrintDoc(docHandle, dialog);
		}
		public bool SetDevice(string printerName)
		{
			return VPEDLL.SetDevice(docHandle, printerName);
		}
		public void SetDevPaperWidth(double width)
		{
			VPEDLL.SetDevPaperWidth(docHandle, width);
		}
		public void SetDevPaperHeight(double height)
		{
			VPEDLL.SetDevPaperHeight(docHandle, height);
		}
		public void SetDevJobName(string jobName)
		{
			VPEDLL.SetDevJobName(docHandle, jobName);
		}

		public bool PageBreak()
		{
			return VPEDLL.PageBreak(docHandle);
		}
		public int GetPageCount()
		{
			return VPEDLL.GetPageCount(docHandle);
		}
		public void SetPageOrientation(PageOrientation orientation)
		{
			VPEDLL.SetPageOrientation(docHandle, orientation);
		}
		public void SetupPrinter(string settingsFile, int mode)
		{
			VPEDLL.SetupPrinter(docHandle, settingsFile, mode);
		}
		public void NoPen()
		{
			VPEDLL.NoPen(docHandle);
		}
		/// <summary>
		/// Reads the engine value stored under the VTOP id; GetBottom, GetLeft and GetRight read
		/// their ids the same way.
		/// </summary>
		public double GetTop()
		{
			return VPEDLL.Get(docHandle, VpeCord.VTOP);
		}
		public double GetBottom()
		{
			return VPEDLL.Get(docHandle, VpeCord.VBOTTOM);
		}
		public double GetLeft()
		{
			return VPEDLL.Get(docHandle, VpeCord.VLEFT);
		}
		public double GetRight()
		{
			return VPEDLL.Get(docHandle, VpeCord.VRIGHT);
		}
		public void SetRotation(int angle)
		{
			// The native call receives ten times the given angle, e.g. 90 becomes 900.
			VPEDLL.SetRotation(docHandle, angle * 10);
		}
		public void InsertPage()
		{
			VPEDLL.InsertPage(docHandle);
		}
		public void RemovePage()
		{
			VPEDLL.RemovePage(docHandle);
		}
		public void GotoPage(int page)
		{
			VPEDLL.GotoPage(docHandle, page);
		}
		public void SetAutoPageBreak(int mode)
		{
			VPEDLL.SetAutoBreak(docHandle, mode);
		}
		/// <summary>
		/// Casts the enum and reuses the int overload, which sets the same option the constructor
		/// sets to 3.
		/// </summary>
		public void SetAutoPageBreak(PageBreakMode mode) => SetAutoPageBreak((int)mode);
		/// <summary>
		/// Same as Dispose, so calling Close and then Dispose closes the native document only once.
		/// </summary>
		public void Close()
		{
			Dispose();
		}
		public void SetLeftMargin(double margin)
		{
			VPEDLL.Set(docHandle, VpeCord.VLEFTMARGIN, margin);
		}
		public void SetRightMargin(double margin)
		{
			VPEDLL.Set(docHandle, VpeCord.VRIGHTMARGIN, margin);
		}
		public void SetTopMargin(double margin)
		{
			VPEDLL.Set(docHandle, VpeCord.VTOPMARGIN, margin);
		}
		public void SetBottomMargin(double margin)
		{
			VPEDLL.Set(docHandle, VpeCord.VBOTTOMMARGIN, margin);
		}
		public void SetOutRect(double top, double left, double height, double width)
		{
			// Unlike the placing methods this skips Calc: width and height reach the native right
			// and bottom slots as given, whatever CoordinateMode is.
			VPEDLL.SetOutRect(docHandle, left, top, width, height);
		}
		public int GetLastError()
		{
			return VPEDLL.GetLastError(docHandle);
		}
		public void DataMatrix(double top, double left, double height, double width, string text) => Calc(left, top, width, height, (x, y, x2, y2) =>
		{
			VPEDLL.DataMatrix(docHandle, x, y, x2, y2, text);
		});
		public void SetDataMatrixEccType(int type)
		{
			VPEDLL.SetDataMatrixEccType(docHandle, type);
		}
		public void SetDataMatrixRows(int rows)
		{
			VPEDLL.SetDataMatrixRows(docHandle, rows);
		}
		public void SetDataMatrixColumns(int columns)
		{
			VPEDLL.SetDataMatrixColumns(docHandle, columns);
		}
		public void SetDataMatrixBorder(int width)
		{
			VPEDLL.SetDataMatrixBorder(docHandle, width);
		}
		public void SetDataMatrixMirror(int mirror)
		{
			VPEDLL.SetDataMatrixMirror(docHandle, mirror);
		}
		public void SetDataMatrixEncodingFormat(int type)
		{
			VPEDLL.SetDataMatrixEncodingFormat(docHandle, type);
		}
		public void BringPreviewToTop()
		{
			VPEDLL.BringPreviewToTop(docHandle);
		}
		public void StorePos()
		{
			VPEDLL.StorePos(docHandle);
		}
		public void RestorePos()
		{
			VPEDLL.RestorePos(docHandle);
		}
		public void SetPenStyle(PenStyle style)
		{
			VPEDLL.SetPenStyle(docHandle, (int)style);
		}
		public void SetPictureBestFit(bool bestFit)
		{
			// The native setter takes an int, so true becomes 1 and false 0; SetPictureKeepAspect
			// converts the same way.
			VPEDLL.SetPictureBestFit(docHandle, bestFit ? 1 : 0);
		}
		public void SetPictureKeepAspect(bool keepAspect)
		{
			VPEDLL.SetPictureKeepAspect(docHandle, keepAspect ? 1 : 0);
		}

		/// <summary>
		/// Centres text vertically in the box: it renders once with both extents free to measure
		/// it, then writes at top plus half the box height minus half the measured height, e.g. top
		/// 10, height 20, measured 6 gives y = 10 + 10 - 3 = 17.
		/// </summary>
		public void VCenterWrite(double top, double left, double height, double width, string data)
		{
			Calc(left, top, VFREE, VFREE, (x, y, x2, y2) =>
			{
				VPEDLL.RenderWrite(docHandle, x, y, x2, y2, data);
			});
			// The ids VRENDERHEIGHT and VRENDERWIDTH read the height and width that RenderWrite just
			// measured. This read must come after the render call.
			var renderHeight = VPEDLL.Get(docHandle, VpeCord.VRENDERHEIGHT);
			var renderWidth = VPEDLL.Get(docHandle, VpeCord.VRENDERWIDTH);

			Calc(left, top + (height / 2) - (renderHeight / 2), width, height, (x, y, x2, y2) =>
			{
				VPEDLL.Write(docHandle, x, y, x2, y2, data);
			});
		}

		/// <summary>
		/// Calls func with x, y and a converted second corner: a VFREE extent passes unchanged,
		/// Relative negates it, Custom adds it to the corner, and any other mode passes it as is.
		/// With x=20, y=10, x2=30, y2=5, Relative gives -30, -5, Custom gives 50, 15 and Absolute
		/// gives 30, 5. The mm, Millimeters and Real aliases equal Custom, and Point and
		/// TopLeftToRightBottom equal Absolute, so they take those branches.
		/// </summary>
		public void Calc(double x, double y, double x2, double y2, Action<double, double, double, double> func) => func.Invoke(x, y,
				x2 == VFREE ? VFREE : this.CoordinateMode == CoordinateMode.Relative ? -x2 : this.CoordinateMode == CoordinateMode.Custom ? x + x2 : x2,
				y2 == VFREE ? VFREE : this.CoordinateMode == CoordinateMode.Relative ? -y2 : this.CoordinateMode == CoordinateMode.Custom ? y + y2 : y2
		);

		/// <summary>
		/// Closes the handle once and suppresses finalization, so the finalizer does not close the
		/// same handle again after an explicit Dispose or Close.
		/// </summary>
		public void Dispose()
        {
			if (docHandle != IntPtr.Zero)
			{
				VPEDLL.CloseDoc(docHandle);
				docHandle = IntPtr.Zero;
			}
			GC.SuppressFinalize(this);
        }

		/// <summary>
		/// Runs only for a document that was never disposed, since Dispose suppresses finalization;
		/// it then closes the native handle.
		/// </summary>
		~Document()
        {
			Dispose();
        }
	}
}
