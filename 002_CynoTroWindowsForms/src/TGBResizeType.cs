namespace CynoTro.Windows.Forms {
	/// <summary>
	/// Which containers are resized along with the control.
	/// </summary>
	public enum TGBResizeType {
		NoResize,
		ResizeParent,
		ResizeAllParents,
	}
}
