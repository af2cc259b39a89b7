using System.Windows.Forms.Design;

namespace CynoTro.Windows.Forms.Design {
	/// <summary>
	/// Lets a LineSeparator be resized in the designer only along its length; its thickness is
	/// fixed.
	/// </summary>
	public class LineSeparatorDesigner : ControlDesigner {
		public override SelectionRules SelectionRules {
			get {
				SelectionRules rules = base.SelectionRules & ~SelectionRules.AllSizeable;
				LineSeparator line = this.Control as LineSeparator;
				if (line != null && line.Orientation == LineSeparator.LineSeparatorOrientation.Vertical)
					return rules | SelectionRules.TopSizeable | SelectionRules.BottomSizeable;
				return rules | SelectionRules.LeftSizeable | SelectionRules.RightSizeable;
			}
		}
	}
}
