/*
 * A non-focusable control that draws a two-pixel etched line, horizontal or vertical. It draws a
 * ForeColor line and then a BackColor line on the next row or column. Both the Orientation setter
 * and OnSizeChanged go through ValidateSize. That method forces the thin dimension to LINE_WIDTH,
 * and when the orientation flips it moves the old length to the other axis. ValidateSize assigns
 * Size, which raises OnSizeChanged again. That nested call asks for the size just set, so the
 * sequence settles after one pass.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Windows.Forms.Design;

namespace CynoTro.Windows.Forms
{
	[ToolboxItem(true)]
	[DefaultProperty("Orientation")]
	[DefaultEvent("Click")]
	[Designer(typeof(LineSeparatorDesigner))]
	[ToolboxBitmap(typeof(LineSeparator))]
	public class LineSeparator : UserControl
	{
		#region Constants
		
		private const int LINE_WIDTH	= 2;
		#endregion Constants

		#region Fields

		private IContainer components;

		#endregion Fields

		#region Methods
		
		public LineSeparator()
		{	
			InitializeComponent();
			ForeColor		= SystemColors.ButtonShadow;
			BackColor		= SystemColors.ButtonHighlight;
			// The stored orientation already defaults to Horizontal, so ValidateSize only clamps
			// the height to LINE_WIDTH here.
			Orientation		= LineSeparatorOrientation.Horizontal;
			TabStop			= false;
			// Set some initial defaults
			Size			= new System.Drawing.Size(Size.Width, LINE_WIDTH);
		}
		#endregion Methods

		#region Enums
		
		public enum LineSeparatorOrientation
		{
			Horizontal	= 0,
			Vertical	= 1
		}
		#endregion Enums
		#region Properties
		
		[Category("Layout")]
		[DefaultValue(LineSeparatorOrientation.Horizontal)]
		[Description("Gets or sets the orientation of the LineSeparator.")]
		public LineSeparatorOrientation Orientation
		{
			get { return pOrientation; }
			set
			{
				// Only values 0 and 1 are accepted; any other cast integer throws
				// InvalidEnumArgumentException before any state changes.
				if (value < LineSeparatorOrientation.Horizontal || value > LineSeparatorOrientation.Vertical)	{ throw new InvalidEnumArgumentException("Orientation"); }
				// The previous orientation is kept so ValidateSize can tell a flip from a plain
				// resize.
				LineSeparatorOrientation oldOrientation		= pOrientation;
				pOrientation								= value;
				ValidateSize(oldOrientation);
				Invalidate();
			}
		}
		private LineSeparatorOrientation pOrientation;

		#endregion Properties
		#region Methods
		/// <summary>
		/// When the orientation is unchanged, only the thin dimension is reset to LINE_WIDTH and
		/// the length is kept.
		/// </summary>
		private void ValidateSize(LineSeparatorOrientation oldOrientation)
		{
			// If orientation matches, resize any weird sizings
			if (Orientation == oldOrientation)
			{
				switch (Orientation)
				{
					case LineSeparatorOrientation.Horizontal	: Size = new System.Drawing.Size(Size.Width, LINE_WIDTH); break;
					case LineSeparatorOrientation.Vertical		: Size = new System.Drawing.Size(LINE_WIDTH, Size.Height); break;
				}
			}
			// Else invert sizing
			else
			{
				// On a flip the old length moves to the new axis; a 100x2 horizontal line becomes
				// a 2x100 vertical one.
				switch (Orientation)
				{
					case LineSeparatorOrientation.Horizontal	: Size = new System.Drawing.Size(Size.Height, LINE_WIDTH); break;
					case LineSeparatorOrientation.Vertical		: Size = new System.Drawing.Size(LINE_WIDTH, Size.Width); break;
				}

			}
		}
		#endregion Methods

		#region Methods
		
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics grfx			= e.Graphics;
			// The whole surface is cleared to SystemColors.Control before the two lines are drawn.
			grfx.Clear(SystemColors.Control);
			using (Pen pLeftTop		= new Pen(ForeColor))
			{
				if (Orientation == LineSeparatorOrientation.Horizontal)
				{
					grfx.DrawLine(pLeftTop, 0, 0, Size.Width, 0);
				}
				else if (RightToLeft == RightToLeft.No)
				{
					grfx.DrawLine(pLeftTop, 0, 0, 0, Size.Height);
				}
				else
				{
					// In right-to-left layout the two columns swap, so ForeColor sits at x = 1 and
					// BackColor at x = 0.
					grfx.DrawLine(pLeftTop, 1, 0, 1, Size.Height);
				}
			}
			using (Pen pRightBottom	= new Pen(BackColor))
			{
				if (Orientation == LineSeparatorOrientation.Horizontal)
				{
					grfx.DrawLine(pRightBottom, 0, 1, Size.Width, 1);
				}
				else if (RightToLeft == RightToLeft.No)
				{
					grfx.DrawLine(pRightBottom, 1, 0, 1, Size.Height);
				}
				else
				{
					grfx.DrawLine(pRightBottom, 0, 0, 0, Size.Height);
				}
			}
		}
		#endregion Methods

		#region Methods
		
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// Passing the current orientation means every external resize only resets the thin
			// dimension.
			ValidateSize(Orientation);
		}
		#endregion Methods

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			this.AutoScaleMode = AutoScaleMode.Font;
		}

		#endregion Component Designer generated code
	}
}
