/*
 * Text alignments, cast to int before each native font or alignment call.
 */
namespace VirtualPrintEngine
{
	public enum TextAlign
	{
		Left = 0,
		Right = 1,
		Center = 2,
		Justified = 3,
		JustifiedAb = 4
	}
}
