namespace CynoTro.Map
{
	/// <summary>
	/// RouteDrawMode enum.
	/// </summary>
	public enum RouteDrawMode
	{
		/// <summary>
		/// Values run from 0 to 2.
		/// </summary>
		Route,
		Points,
		Both,
		// Names the callers use for the line-only route.
		Linear = Route,
		Normal = Route,
	}
}
