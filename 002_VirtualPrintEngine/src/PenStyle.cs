/*
 * Pen line styles, cast to int by Document.SetPenStyle for the native call.
 */
namespace VirtualPrintEngine
{
	public enum PenStyle
	{
		Solid = 0,
		Dash = 1,
		Dot = 2,
		DashDot = 3,
		DashDotDot = 4,
	}
}
