using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CynoTro.Windows.Forms
{
	/// <summary>
	/// Button with an arrow part on its right: the arrow part drops down the ContextMenuStrip under
	/// the button, the rest of the button raises Click as usual.
	/// </summary>
	[ToolboxItem(true)]
	public class SplitButton : Button
	{
		#region Constants

		/// <summary>
		/// Width in pixels of the arrow part.
		/// </summary>
		private const int ARROW_PART_WIDTH	= 18;

		#endregion Constants

		#region Fields

		/// <summary>
		/// Set by a press on the arrow part, so the Click that may follow it is not raised.
		/// </summary>
		private bool pArrowPressed;
		private bool pLayoutContextMenu;

		#endregion Fields

		#region Methods

		public SplitButton()
		{
			pArrowPressed		= false;
			pLayoutContextMenu	= false;
			// Keeps the text clear of the arrow part.
			Padding				= new Padding(0, 0, ARROW_PART_WIDTH, 0);
		}

		#endregion Methods

		#region Properties

		[Category("Behavior")]
		[DefaultValue(false)]
		[Description("When true, the drop-down menu is aligned under the button and made at least as wide as it.")]
		public bool LayoutContextMenu
		{
			get { return pLayoutContextMenu; }
			set { pLayoutContextMenu = value; }
		}

		private Rectangle ArrowPart
		{
			get { return new Rectangle(Width - ARROW_PART_WIDTH, 0, ARROW_PART_WIDTH, Height); }
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Drops the ContextMenuStrip down under the button.
		/// </summary>
		public void ShowContextMenu()
		{
			ContextMenuStrip menu		= ContextMenuStrip;
			if (menu == null)	{ return; }
			if (pLayoutContextMenu)
			{
				menu.MinimumSize		= new Size(Width, 0);
				menu.Show(this, new Point(0, Height));
			}
			else
			{
				menu.Show(this, new Point(Width - ARROW_PART_WIDTH, Height));
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			pArrowPressed = (e.Button == MouseButtons.Left && ContextMenuStrip != null && ArrowPart.Contains(e.Location));
			if (pArrowPressed)
			{
				// The button is not pressed down, so no Click comes from this press.
				ShowContextMenu();
				return;
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			pArrowPressed = false;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			pArrowPressed = false;
			base.OnKeyDown(e);
		}

		protected override void OnClick(EventArgs e)
		{
			if (pArrowPressed)
			{
				pArrowPressed = false;
				return;
			}
			base.OnClick(e);
		}

		protected override void OnPaint(PaintEventArgs pevent)
		{
			base.OnPaint(pevent);
			Graphics grfx		= pevent.Graphics;
			Rectangle part		= ArrowPart;
			// A separator line, then a small down-pointing triangle centred in the arrow part.
			grfx.DrawLine(SystemPens.ButtonShadow, part.Left, part.Top + 4, part.Left, part.Bottom - 5);
			grfx.DrawLine(SystemPens.ButtonHighlight, part.Left + 1, part.Top + 4, part.Left + 1, part.Bottom - 5);
			int x				= part.Left + part.Width / 2;
			int y				= part.Top + part.Height / 2 - 1;
			Point[] arrow		= new Point[] { new Point(x - 3, y), new Point(x + 4, y), new Point(x, y + 4) };
			grfx.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, arrow);
		}

		#endregion Methods
	}
}
