using System;

namespace CynoTro.Map
{
	/// <summary>
	/// Map Object types.
	/// </summary>
	public enum MapObjectType
	{
		/// <summary>
		/// Values run from 0 to 6.
		/// </summary>
		motPolygon,
		motLine,
		motCircle,
		motEllipse,
		motRectangle,
		motSquare,
		motPoint
	}
}
