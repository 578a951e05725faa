/*
 * Preview window states; Normal and Maximized alias the first two members.
 */
namespace VirtualPrintEngine
{
	public enum PreviewWindowState
	{
		SHOW_NORMAL = 1,
		SHOW_MAXIMIZED = 2,
		SHOW_HIDE = 3,
		Normal = SHOW_NORMAL,
		Maximized = SHOW_MAXIMIZED,
	}
}
