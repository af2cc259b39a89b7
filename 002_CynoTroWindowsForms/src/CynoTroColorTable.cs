/*
 * Supplies a fixed palette for ToolStripProfessionalRenderer by overriding ProfessionalColorTable.
 * RendererManager passes it to that renderer for the CynoTro mode and reads its content panel
 * colour as a control back colour. Only the tool strip and content panel values are literal; the
 * other overrides forward to them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CynoTro.Windows.Forms {
	internal class CynoTroColorTable : ProfessionalColorTable {
		public CynoTroColorTable() { }

		/// <summary>
		/// Menu and status strips reuse the tool strip begin and middle colours, so their gradients
		/// match the upper part of a tool strip.
		/// </summary>
		public override Color MenuStripGradientBegin {
			get {
				return this.ToolStripGradientBegin;
			}
		}

		public override Color MenuStripGradientEnd {
			get {
				return this.ToolStripGradientMiddle;
			}
		}

		public override Color StatusStripGradientBegin {
			get {
				return this.ToolStripGradientBegin;
			}
		}

		public override Color StatusStripGradientEnd {
			get {
				return this.ToolStripGradientMiddle;
			}
		}

		public override Color ToolStripContentPanelGradientBegin {
			get {
				return Color.FromArgb(255, 186, 117);
			}
		}

		/// <summary>
		/// RendererManager.GetRendererBackColor returns this value as the CynoTro back colour.
		/// </summary>
		public override Color ToolStripContentPanelGradientEnd {
			get {
				return Color.FromArgb(255, 214, 122);
			}
		}

		public override Color ToolStripGradientBegin {
			get {
				return Color.FromArgb(255, 163, 70);
			}
		}

		public override Color ToolStripGradientEnd {
			get {
				return Color.FromArgb(255, 88, 39);
			}
		}

		public override Color ToolStripGradientMiddle {
			get {
				return Color.FromArgb(255, 149, 67);
			}
		}

		public override Color ToolStripPanelGradientBegin {
			get {
				return this.ToolStripContentPanelGradientBegin;
			}
		}

		public override Color ToolStripPanelGradientEnd {
			get {
				return this.ToolStripContentPanelGradientEnd;
			}
		}

	}
}
