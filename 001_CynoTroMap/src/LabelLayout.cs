namespace CynoTro.Map
{
	/// <summary>
	/// Label layouts.
	/// </summary>
	public enum LabelLayout
	{
		/// <summary>
		/// Values 0 and 1.
		/// </summary>
		Top,
		Bottom
	}
}
