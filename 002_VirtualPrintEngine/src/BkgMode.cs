/*
 * Background fill modes, cast to int for the native SetBkgMode call.
 */
namespace VirtualPrintEngine
{
	public enum BkgMode
	{
		SOLID = 0,
		TRANSPARENT = 1,
		GRD_LINE = 2,
		GRD_RECT = 3,
		GRD_ELLIPSE = 4
	}
}
