using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms.Design;

namespace CynoTro.Windows.Forms
{
	/// <summary>
	/// The ToggleGroupBox has the ability to 'Collapse', i.e. retract itself at runtime. Upon
	///    collapsing the GroupBox shrinks to the height of its caption, or to the height of
	///    a docked ButtonBase derived control when one is set.
	/// </summary>
	public class ToggleGroupBox : GroupBox
	{
		/// <summary>
		/// Minimum height of the collapsed group box, large enough for the toggle image
		/// </summary>
		private const int k_MinCollapsedHeight = 13;

		/// <summary>
		/// Bounds of the toggle image drawn next to the caption
		/// </summary>
		private static readonly Rectangle m_toggleButton = new Rectangle(10, 2, 10, 10);

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// I store a collapsed height, because measuring the height is expensive and as such 
		///    should only take place when the caption changes.
		/// </summary>
		private int m_CollapedHeight;
		/// <summary>
		/// flag is set to determine if the group auto resizes its parent when collapsing and
		///    expanding. The default behavior is off, as the user may or may not find the
		///    automated resizing useful.
		/// </summary>
		private TGBResizeType pAutoResizeParent = TGBResizeType.NoResize;
		/// <summary>
		/// Set while the control is being collapsed, so that painting does not take the
		///    collapsed height as the expanded height.
		/// </summary>
		private bool m_PreventResizeStackOverflow = false;

		/// <summary>
		/// button docked when collapsed
		/// </summary>
		private ButtonBase pDockedButton = null;

		/// <summary>
		/// I store a cached expanded height, this is the height of the groupbox when it is expanded.
		///    It is updated with the current height whenever the expanded control is painted.
		/// </summary>
		private int m_ExpandedHeight = 100;

		/// <summary>
		/// indicates if the control is collapsed
		/// </summary>
		private bool pCollapsed = false;

		/// <summary>
		/// Raised when the collapsed state changes
		/// </summary>
		public event EventHandler ToggleButtonClick;

		/// <summary>
		/// Constructs instance
		/// </summary>
		public ToggleGroupBox()
		{
			InitializeComponent();
			ForeColor = SystemColors.MenuHighlight;
			// The caption height is measured once here and again only when the text or font
			// changes; it is floored at 13 so the 10-pixel toggle image at y=2 still fits.
			m_CollapedHeight = TextRenderer.MeasureText(this.Text, this.Font).Height;
			if (m_CollapedHeight < k_MinCollapsedHeight)
			{
				m_CollapedHeight = k_MinCollapsedHeight;
			}
			// Assigning through the property leaves the field unchanged; CollapsedHeight then
			// falls back to the measured caption height.
			DockedButton = null;

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for designer support.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
		}

		/// <summary>
		/// button docked when collapsed
		/// </summary>
		[DefaultValue(null)]
		public ButtonBase DockedButton
		{
			set
			{
				if (pDockedButton != value)
				{
					pDockedButton = value;
				}
			}
			get
			{
				return pDockedButton;
			}
		}

		/// <summary>
		/// The height of the groupbox when expanded.  When collapsed it is replaced with
		///    either the size of the docked button, or the <seealso cref="CollapsedHeight"/>.
		///    An argument exception is thrown if the current expanded height is too small (&lt;100).
		/// </summary>
		public int ExpandedHeight
		{
			get
			{
				return m_ExpandedHeight;
			}
			set
			{
				// The check reads the stored height, not the incoming value, so the incoming value
				// itself is never range-checked and the exception depends only on the current
				// state.
				if (m_ExpandedHeight < 100)
				{
					throw new System.ArgumentException("Invalid value");
				}
				m_ExpandedHeight = value;
			}
		}
		/// <summary>
		/// The height of the groupbox when collapsed, this is the height of the
		///    docked button if one is set, otherwise the groupbox's minimum height.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int CollapsedHeight
		{
			get
			{
				// A docked button's height takes precedence over the measured caption height
				// whenever a button is set.
				if (DockedButton != null)
				{
					return DockedButton.Height;
				}
				return m_CollapedHeight;
			}
		}

		/// <summary>
		/// indicates if the display is collapsed or not, default is false
		/// </summary>
		[DefaultValue(false)]
		public bool Collapsed
		{
			set
			{
				if (pCollapsed != value)
				{
					pCollapsed = value;
					// The flag is updated before the height changes so that OnPaint and
					// ResizeParents both see the new state.
					if (value == false)
					{
						this.Height = m_ExpandedHeight;
					}
					else
					{
						// While the height drops to the collapsed size a paint may run; the flag
						// stops OnPaint from storing that small height as the expanded height. The
						// flag is reset right after, so if setting Height throws it stays set.
						m_PreventResizeStackOverflow = true;
						this.Height = CollapsedHeight;
						m_PreventResizeStackOverflow = false;
					}
					// Parents are resized after this control has taken its new height, using the
					// same expanded and collapsed heights that were just applied.
					if (this.AutoResizeParent != TGBResizeType.NoResize)
					{
						this.ResizeParents();
					}
					// The event is raised only when the state actually changes, whether by a click
					// on the toggle image or by code.
					if (ToggleButtonClick != null)
					{
						ToggleButtonClick(this, System.EventArgs.Empty);
					}
					Invalidate();
				}
			}
			get
			{
				return pCollapsed;
			}
		}
		/// <summary>
		/// indicates if the parent control is automatically resized when a toggle takes place.  
		///    Default is NoResize, no resize
		/// </summary>
		[DefaultValue(typeof(TGBResizeType), "NoResize")]
		public TGBResizeType AutoResizeParent
		{
			set
			{
				if (pAutoResizeParent != value)
				{
					// Enum casts can carry any integer, so values outside
					// NoResize..ResizeAllParents are rejected here.
					if ((value < TGBResizeType.NoResize) || (value > TGBResizeType.ResizeAllParents))
					{
						throw new InvalidEnumArgumentException("AutoResizeParent", (int)value,
							typeof(TGBResizeType));
					}
					pAutoResizeParent = value;
				}
			}
			get
			{
				return pAutoResizeParent;
			}
		}

		/// <summary>
		/// Resize parents, if resizing is enabled
		/// </summary>
		private void ResizeParents()
		{
			// ResizeParent adjusts only the direct parent; any other non-NoResize value walks the
			// whole parent chain.
			ResizeParents(this.Parent, (AutoResizeParent == TGBResizeType.ResizeParent));
		}
		/// <summary>
		/// Resize parents, resizing is enabled.  If the value of bOnlyFirst is true, only
		///    the groupbox's Parent is resized, otherwise the parent and all parents
		///    are resized; called recursively.
		/// </summary>
		/// <param name="parent">control to resize</param>
		/// <param name="bOnlyFirst">true if only parent is to be resized</param>
		private void ResizeParents(Control parent, bool bOnlyFirst)
		{
			if (parent == null)
			{
				return;
			}
			if (this.Collapsed)
			{
				// Each parent changes by the same delta, e.g. expanded 100 and collapsed 13
				// shrinks every parent by 87 and expanding grows it by 87. This relies on
				// ExpandedHeight still holding the height from before the collapse.
				parent.Height -= this.ExpandedHeight - this.CollapsedHeight;
			}
			else
			{
				parent.Height += this.ExpandedHeight - this.CollapsedHeight;
			}
			if (bOnlyFirst == false)
			{
				// The recursion ends at the first control without a parent.
				this.ResizeParents(parent.Parent, bOnlyFirst);
			}
		}

		/// <summary>
		/// Base override, re-vector the font text
		/// </summary>
		/// <param name="e">arguments</param>
		protected override void OnTextChanged(System.EventArgs e)
		{
			base.OnTextChanged(e);
			// Unlike the constructor, no 13-pixel minimum is applied here, so a small font can
			// give a collapsed height below the toggle image.
			this.m_CollapedHeight = TextRenderer.MeasureText(this.Text, this.Font).Height;
		}

		/// <summary>
		/// Base override, re-vector the font
		/// </summary>
		/// <param name="e">arguments</param>
		protected override void OnFontChanged(System.EventArgs e)
		{
			base.OnFontChanged(e);
			this.m_CollapedHeight = TextRenderer.MeasureText(this.Text, this.Font).Height;
		}

		/// <summary>
		/// Toggle the collapsed state of the control if the mouse is up and the mouse is
		///    positioned over the toggle button.
		/// </summary>
		/// <param name="e">arguments</param>
		protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
		{
			// Only a release inside the fixed toggle rectangle toggles the state, and that release
			// is not passed to the base handler.
			if (m_toggleButton.Contains(e.Location))
			{
				Collapsed = !Collapsed;
			}
			else
			{
				base.OnMouseUp(e);
			}
		}

		/// <summary>
		/// Handles the painting of the Control
		/// </summary>
		/// <param name="e">arguments</param>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			// The expanded height is sampled from the live height on every expanded paint, so a
			// designer or layout resize becomes the height restored on expand.
			if ((m_PreventResizeStackOverflow == false) && (pCollapsed == false))
			{
				m_ExpandedHeight = this.Height;
			}
			Graphics g = e.Graphics;
			GroupBoxState state = Enabled ? GroupBoxState.Normal : GroupBoxState.Disabled;
			// The frame starts half a font height down so its top line runs through the middle of
			// the caption.
			Rectangle bounds = new Rectangle(0, Font.Height / 2, Width, Height - Font.Height / 2);

			if (pCollapsed == false)
			{
				GroupBoxRenderer.DrawGroupBox(g, bounds, state);
			}
			else
			{
				ControlPaint.DrawBorder3D(g, bounds, Border3DStyle.Etched, Border3DSide.Top);
			}

			// The caption starts 8 pixels in, after the 10-pixel toggle image and a 2-pixel gap;
			// with a zero-length caption the mask is kept at least 1 pixel wide.
			int start = (bounds.X + 8 + m_toggleButton.Width + 2);
			int length = (int)g.MeasureString(Text, Font).Width;
			length = length < 1 ? 1 : length;
			int end = start + length + 1;

			// The frame line behind the caption is painted over in the back color so the text does
			// not sit on the line; collapsed, the etched border is two pixels high, so two lines
			// are masked.
			Pen mask = new Pen(BackColor);
			try
			{
				g.DrawLine(mask, start, bounds.Y, end, bounds.Y);
				if (pCollapsed == true)
				{
					g.DrawLine(mask, start, bounds.Y + 1, end, bounds.Y + 1);
				}
			}
			finally
			{
				if (mask != null)
					((IDisposable)mask).Dispose();
			}
			SolidBrush textBrush = new SolidBrush(ForeColor);
			try
			{
				g.DrawString(Text, Font, textBrush, ClientRectangle.X + 8 + m_toggleButton.Width + 2, 0);
			}
			finally
			{
				if (textBrush != null)
					((IDisposable)textBrush).Dispose();
			}
			// The plus image shows the collapsed state and the minus image the expanded state.
			g.DrawImage(pCollapsed ? Resources.plus : Resources.minus, m_toggleButton);
		}
	}
}
