/*
 * Gives the designer hit testing to the TreePropertySheet.
 */
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace CynoTro.Windows.Forms.Design
{
	public class TreePropertySheetDesigner : ControlDesigner
	{
		public override DesignerActionListCollection ActionLists						{ get { return base.ActionLists; } }

		/// <summary>
		/// Returning true lets the control itself handle mouse input at this point in the designer.
		/// </summary>
		protected override bool GetHitTest(System.Drawing.Point point)					{ return ((TreePropertySheet)(Control)).HitTest(point); }
	}
}
