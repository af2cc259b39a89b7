namespace CynoTro.Map
{
	/// <summary>
	/// Map export formats.
	/// </summary>
	public enum ExportFormat
	{
		/// <summary>
		/// Members use implicit values starting at 0.
		/// </summary>
		efBitmap,
		efEMF,
		efGIF,
		efJPEG,
		efSVG,
		efWMF
	}
}
