namespace CynoTro.Map
{
	/// <summary>
	/// Coordinates transformation types.
	/// </summary>
	public enum TransformType
	{
		/// <summary>
		/// The Vehicle hit test converts from ttGeoDecimal to ttPixel.
		/// </summary>
		ttGeoDecimal,
		ttGeoMinSek,
		ttGK,
		ttLogical,
		ttMercator,
		ttPixel,
		ttSuperKonForm,
		ttUSAKonF,
		ttUTM,
		// Names the callers use (control pixels to geographic decimal).
		Pixel = ttPixel,
		ControlToGeos = ttPixel,
		Geo = ttGeoDecimal,
		SurfaceToControl = ttGeoDecimal,
	}
}
