/*
 * Page orientations, handed to the native SetPageOrientation as enum values.
 */
namespace VirtualPrintEngine
{
	public enum PageOrientation
	{
		Portrait = 1,
		Landscape = 2
	}
}
