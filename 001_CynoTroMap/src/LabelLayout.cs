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
		Bottom,
		// Names the callers use; each is the default layout.
		Single = Top,
		Horizontal = Top,
		Vertical = Top,
		VerticalGradient = Top,
	}
}
