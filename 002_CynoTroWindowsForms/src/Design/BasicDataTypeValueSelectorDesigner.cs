/*
 * Designer for the value selector control that keeps parent-control design behaviour but limits
 * how it can be resized on the design surface.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CynoTro.Windows.Forms.Design {
	public class BasicDataTypeValueSelectorDesigner : ParentControlDesigner {
		public override SelectionRules SelectionRules {
			get {
				SelectionRules rules = base.SelectionRules;
				// Clears every sizing edge, then re-adds left and right, so only width can be
				// dragged while the base move rules stay.
				rules &= ~SelectionRules.AllSizeable;
				rules |= SelectionRules.LeftSizeable;
				rules |= SelectionRules.RightSizeable;
				return rules;
			}
		}

		protected override void PreFilterProperties(System.Collections.IDictionary properties) {
			base.PreFilterProperties (properties);
		}
	}
}
