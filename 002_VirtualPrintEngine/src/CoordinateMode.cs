namespace VirtualPrintEngine
{
	/// <summary>
	/// Selects how Calc turns a width or height into the second corner.
	/// </summary>
	public enum CoordinateMode
	{
		Absolute = 0,
		Relative = 1,
		Custom = 2,
		/// <summary>
		/// Pelroto's print forms give top, left, height, width in millimetres (the unit the
		/// constructor sets), so these names add the extent to the corner as Custom does.
		/// </summary>
		mm = Custom,
		Millimeters = Custom,
		Real = Custom,
		/// <summary>
		/// The second corner given as a point, passed through as Absolute does.
		/// </summary>
		Point = Absolute,
		TopLeftToRightBottom = Absolute
	}
}
