namespace CynoTro.Map
{
	/// <summary>
	/// Image alignment types.
	/// </summary>
	public enum ImageAlignType
	{
		/// <summary>
		/// The ImageAlign range check depends on this order.
		/// </summary>
		TopLeft,
		TopCenter,
		TopRight,
		MiddleLeft,
		Center,
		MiddleRight,
		BottomLeft,
		BottomCenter,
		BottomRight,
		// Name the callers use.
		MiddleCenter = Center,
	}
}
