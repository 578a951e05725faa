using System;
using System.Drawing.Printing;

namespace Miteren.Vpe
{
	/// <summary>
	/// The orientation of the page
	/// </summary> 
	public enum PageOrientation
	{
		/// <summary>
		/// Numbering starts at 1, so default(PageOrientation), which is 0, matches no member.
		/// </summary>
		Portrait = 1,		//option make pages Portrait ie longer than wider (System.Drawing.Printing.PreviewPageInfo)
		Landscape = 2,		//option make pages Landscape ie wider than longer (System.Drawing.Printing.PreviewPageInfo)
	}

	/// <summary>
	/// Type og background mode 
	/// </summary>
	public enum BkgMode
	{
		/// <summary>
		/// Values follow declaration order from 0, so SOLID is the default and inserting a member
		/// renumbers the gradient modes.
		/// </summary>
		SOLID=0,
		TRANSPARENT,
		GRD_LINE,
		GRD_RECT,
		GRD_ELLIPSE,
	}
	
	/// <summary>
	/// Document Type, used for exports
	/// </summary>
	public enum DocType
	{
		/// <summary>
		/// Automatically detect the type of exportation based on the file name extension 
		/// </summary>
		Auto = 0,
		/// <summary>
		/// Virtual Printer Engine XML extension (vpe)
		/// </summary>
		VPE = 1,
		/// <summary>
		/// Portable Document Format (PDF)
		/// </summary>
		PDF = 2,
		/// <summary>
		/// WWW page
		/// </summary>
		HTML = 3,
		/// <summary>
		/// eXtensible Markup Language
		/// </summary>
		XML = 4,
		/// <summary>
		/// OpenDocument format (Layout doc.)
		/// </summary>
		ODT = 5,
	}

	/// <summary>
	/// Line style
	/// </summary>
	public enum PenStyle
	{
		/// <summary>
		/// A solid Line
		/// </summary>
		Solid = 0,
		/// <summary>
		/// A dashed Line
		/// </summary>
		Dash,
		/// <summary>
		/// A dotted Line
		/// </summary>
		Dot,
		/// <summary>
		/// A dash-dotted line
		/// </summary>
		DashDot,
		/// <summary>
		/// A dash-dot-dotted Line
		/// </summary>
		DashDotDot,
	}

	/// <summary>
	/// Numbering starts at 1, so the default value 0 matches no member.
	/// </summary>
	public enum PreviewWindowState
	{
		/// <summary>
		/// State NORMAL
		/// </summary>
		SHOW_NORMAL = 1,
		/// <summary>
		/// State MAXIMIZED
		/// </summary>
		SHOW_MAXIMIZED = 2,
		/// <summary>
		/// State HIDE
		/// </summary>
		SHOW_HIDE = 3
	}

	public enum CoordinateMode
	{
		/// <summary>
		/// VPE pixels
		/// </summary>
		Absolute=0,
		/// <summary>
		/// desvnolved in centimeters
		/// </summary>
		Relative ,
		/// <summary>
		/// by default current setting of VPE document ParaMetric mode
		/// </summary>
		Custom,
		/// <summary>
		/// the second corner is an absolute edge, passed through unchanged
		/// </summary>
		Neutral
	}

	public struct VpeCord
	{   
		/// <summary>
		/// These sentinel positions sit just above Int32.MinValue. Each is a whole number inside
		/// int range, so it stays exact as a double and after a cast to int. Every value here must
		/// stay distinct from the others.
		/// </summary>
		public const double VLEFT =				-2147483550;
		public const double VRIGHT =			-2147483551;
		public const double VTOP =				-2147483554;
		public const double VBOTTOM =			-2147483555;
		public const double VLEFTMARGIN =		-2147483552;
		public const double VRIGHTMARGIN =		-2147483553;
		public const double VTOPMARGIN =		-2147483556;
		public const double VBOTTOMMARGIN =		-2147483557;
		
		/// <summary>
		/// Unlike the edge and margin values above, these two are small negatives, so a plain
		/// coordinate of -102 or -103 has the same value.
		/// </summary>
		public const double VRENDERWIDTH =		-102;
		public const double VRENDERHEIGHT =		-103;
	}

	/// <summary>
	/// Members after an explicit value count on from it: EAN13=1 gives INTERLEAVED2OF5=8, and
	/// CODE128=26 gives INTELLIGENTMAIL=42. Codes 9, 18 to 20 and 23 to 25 are unassigned, and no
	/// member has 0, the default value. Inserting a member shifts every later implicit code.
	/// </summary>
	public enum Barcode 
	{
		/// <summary>
		/// EAN13
		/// </summary>
		EAN13	=1,
		/// <summary>
		/// EAN8
		/// </summary>
		EAN8,
		/// <summary>
		/// UPC-A
		/// </summary>
		UPCA,
		/// <summary>
		/// UPC-E
		/// </summary>
		UPCE,
		/// <summary>
		/// CODABAR = NW-7
		/// </summary>
		CODEBAR,
		/// <summary>
		/// CODE39
		/// </summary>
		CODE39,
		/// <summary>
		/// 2 of 5
		/// </summary>
		_2OF5,
		/// <summary>
		/// 2 of 5 interleaved
		/// </summary>
		INTERLEAVED2OF5,
		/// <summary>
		/// EAN13 w/Supplementary 2 digit
		/// </summary>
		EAN13_2		=10,
		/// <summary>
		/// EAN13 w/Supplementary 5 digit
		/// </summary>
		EAN13_5		,
		/// <summary>
		/// EAN8 w/Supplementary 2 digit
		/// </summary>
		EAN8_2		,
		/// <summary>
		/// EAN8 w/Supplementary 5 digit
		/// </summary>
		EAN8_5		,
		/// <summary>
		/// UPC-A w/Supplementary 2 digit
		/// </summary>
		UPCA_2		,
		/// <summary>
		/// UPC-A w/Supplementary 5 digit
		/// </summary>
		UPCA_5		,
		/// <summary>
		/// UPC-E w/Supplementary 2 digit
		/// </summary>
		UPCE_2		,
		/// <summary>
		/// UPC-E w/Supplementary 5 digit
		/// </summary>
		UPCE_5		=17,
		/// <summary>
		/// CODE93
		/// </summary>
		CODE93			=21,
		/// <summary>
		/// Postnet
		/// </summary>
		POSTNET			=22,	
		/// <summary>
		/// CODE128
		/// </summary>
		CODE128			=26,
		/// <summary>
		/// EAN128
		/// </summary>
		EAN128			,
		/// <summary>
		/// EAN.2
		/// </summary>
		EAN2			,
		/// <summary>
		/// EAN.5
		/// </summary>
		EAN5			,
		/// <summary>
		/// CODE39 Ext.
		/// </summary>
		CODE39EXT		,
		/// <summary>
		/// CODE93 Ext.
		/// </summary>
		CODE93EXT		,
		/// <summary>
		/// RM4SCC
		/// </summary>
		RM4SCC			,
		/// <summary>
		/// MSI / Plessey
		/// </summary>
		MSI				,
		/// <summary>
		/// ISBN w/o EAN
		/// </summary>
		ISBN			,
		/// <summary>
		/// ISBN w/ EAN
		/// </summary>
		ISBN_5			,
		/// <summary>
		/// DEUTSCHE INDENTCODE
		/// </summary>
		IDENTCODE		,
		/// <summary>
		/// DEUTSCHE LEITCODE
		/// </summary>
		LEITCODE		,
		/// <summary>
		/// PHARMAZENTRALNUMMER
		/// </summary>
		PZN				,
		/// <summary>
		/// CODE11
		/// </summary>
		CODE11			,
		/// <summary>
		/// 2 of 5 Matrix
		/// </summary>
		_2OF5MATRIX 	,
		/// <summary>
		/// TELEPENA
		/// </summary>
		TELEPENA		,
		/// <summary>
		/// UPS INTELLIGENT MAIL (OneCode)
		/// </summary>
		INTELLIGENTMAIL	,
	}

	public enum TextAlign
	{   
		/// <summary>
		/// Left is 0 and so the default; the rest follow in declaration order up to JustifiedAb=4.
		/// </summary>
		Left			=	0,
		Right,
		Center,
		Justified,
		JustifiedAb
	}
}
