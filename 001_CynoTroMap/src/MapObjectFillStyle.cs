namespace CynoTro.Map
{
	/// <summary>
	/// Fill styles of a shape.
	/// </summary>
	public enum MapObjectFillStyle
	{
		/// <summary>
		/// Values run from 0 to 7 in this order.
		/// </summary>
		mofsEmpty,
		mofsBackwardDiagonal,
		mofsForwardDiagonal,
		mofsHorizontal,
		mofsVertical,
		mofsCross,
		mofsDiagonalCross,
		mofsSolid
	}
}
