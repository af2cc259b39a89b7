namespace CynoTro.Windows.Forms {
	/// <summary>
	/// Which containers are resized along with the control.
	/// </summary>
	public enum TGBResizeType {
		NoResize,
		ResizeParent,
		ResizeAllParents,
		// Name the designer files use (the parent's height follows the toggle).
		Height = ResizeParent,
	}
}
