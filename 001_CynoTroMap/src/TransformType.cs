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
		ttUTM
	}
}
