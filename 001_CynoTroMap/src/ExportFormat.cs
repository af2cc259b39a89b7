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
		efWMF,
		// Names the callers use for the same formats.
		BMP = efBitmap,
		Bmp = efBitmap,
		EMF = efEMF,
		Emf = efEMF,
		GIF = efGIF,
		Gif = efGIF,
		JPEG = efJPEG,
		Jpeg = efJPEG,
		JPG = efJPEG,
		SVG = efSVG,
		Svg = efSVG,
		WMF = efWMF,
		Wmf = efWMF,
	}
}
