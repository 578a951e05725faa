namespace VirtualPrintEngine
{
	/// <summary>
	/// Named codes for SetAutoPageBreak; the values are the engine's auto-break codes (the same
	/// order as Miteren's AutoBreak: 0 on, 1 off, 2 no limits, 3 full).
	/// </summary>
	public enum PageBreakMode
	{
		/// <summary>
		/// No automatic page break: text running past the output rectangle is cut off.
		/// </summary>
		WarnAndTruncTextOnOverflow = 1
	}
}
