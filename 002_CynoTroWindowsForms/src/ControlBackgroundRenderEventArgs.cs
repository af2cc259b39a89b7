/*
 * Carries the Graphics surface and the Control for a background-render callback, both set once in
 * the constructor and exposed read-only.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CynoTro.Windows.Forms
{
	public class ControlBackgroundRenderEventArgs : EventArgs
	{
		#region Constructors

		public ControlBackgroundRenderEventArgs(Graphics g, Control ctl)
			: base()
		{
			pGraphics = g;
			pControl = ctl;
		}

		#endregion Constructors
		#region Properties
		
		public Graphics Graphics
		{
			get { return pGraphics; }
		}
		private Graphics pGraphics;
		
		public Control Control
		{
			get { return pControl; }
		}
		private Control pControl;
		#endregion Properties
	}
}
