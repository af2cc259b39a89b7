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
		MultiPoint
	}
}
