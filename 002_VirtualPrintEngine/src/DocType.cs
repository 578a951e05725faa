/*
 * Export document kinds; the constructor passes PDF, cast to 2, as export type.
 */
namespace VirtualPrintEngine
{
	public enum DocType
	{
		Auto = 0,
		VPE = 1,
		PDF = 2,
		HTML = 3,
		XML = 4,
		ODT = 5
	}
}
