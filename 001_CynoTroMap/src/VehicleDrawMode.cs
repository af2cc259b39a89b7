namespace CynoTro.Map
{
	/// <summary>
	/// vehicle Draw Mode.
	/// </summary>
	public enum VehicleDrawMode
	{
		/// <summary>
		/// Setting DrawMode never validates the incoming value.
		/// </summary>
		Image,
		Point,
		MultiImage,
		MultiPoint,
		// Names the callers use; each draws the vehicle's image at its current position, except
		// FullImage, which draws it at every position of its route (the radar screenshots).
		Text = Image,
		Automatic = Image,
		FullImage = MultiImage,
		IconLabelAndRoute = Image,
	}
}
