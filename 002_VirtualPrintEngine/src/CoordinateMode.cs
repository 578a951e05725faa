namespace VirtualPrintEngine
{
	/// <summary>
	/// Selects how Calc turns a width or height into the second corner.
	/// </summary>
	public enum CoordinateMode
	{
		Absolute = 0,
		Relative = 1,
		Custom = 2
	}
}
