/*
 * Keeps one process-wide render mode, turns it into a ToolStripRenderer installed through
 * ToolStripManager, and maps modes to a matching control background colour. Setting RenderMode and
 * a system colour or visual style change both raise RendererChanged with a null sender, so
 * listeners can read the colours again. ControlRenderMode is a separate enum whose numbers do not
 * line up with RendererManagerRenderMode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Microsoft.Win32;

namespace CynoTro.Windows.Forms {
	public delegate void ControlBackgroundRenderEventHandler(ControlBackgroundRenderEventArgs e);

	/// <summary>
	/// Here System is 1 and CynoTro is 3, while in RendererManagerRenderMode System is 0 and
	/// CynoTro is 2, so the switches below match the two enums by name rather than by number.
	/// </summary>
	public enum ControlRenderMode {
		None,
		System,
		Professional,
		CynoTro,
		/// <summary>
		/// ManagerRenderMode and None have no case in GetRendererBackColor(ControlRenderMode) and
		/// so get SystemColors.Control.
		/// </summary>
		ManagerRenderMode,
		// Names the designer files use; each is the Professional look they share.
		ActiveDocument = Professional,
		All = Professional,
		Auto = Professional,
		Background = Professional,
		BlendedOrTransparent = Professional,
		Boxed = Professional,
		Custom = Professional,
		CustomProfessional2003 = Professional,
		CynoTroToolStripProfessionalRendererWithNoSubmenu = Professional,
		Dark = Professional,
		Default = Professional,
		Dialog = Professional,
		ExcludeBackColor = Professional,
		Form = Professional,
		FormColor = Professional,
		FormControl = Professional,
		FormRenderer = Professional,
		FormText = Professional,
		FormTheme = Professional,
		Gradient = Professional,
		GradientBox = Professional,
		GradientLeft2Right = Professional,
		InheritChildren = Professional,
		InheritedColors = Professional,
		Integrated = Professional,
		Label = Professional,
		Labels = Professional,
		ListViewIntegractionStyle = Professional,
		MSOffice2007 = Professional,
		NoFillColor = Professional,
		Office2007 = Professional,
		Office2007Blue = Professional,
		OfficeXP = Professional,
		PAINT = Professional,
		Panel = Professional,
		Panels = Professional,
		RenderAllControls = Professional,
		RenderWithExplorerBar = Professional,
		Suite = Professional,
		TabPage = Professional,
		TextBackColor = Professional,
		Theme = Professional,
		Themed = Professional,
		Window = Professional,
		WindowsDefault = Professional,
	}

	public enum RendererManagerRenderMode {
		System,
		Professional,
		CynoTro,
	}

	public sealed class RendererManager {
		private static RendererManagerRenderMode pRenderMode;
		public static RendererManagerRenderMode RenderMode {
			get { return pRenderMode; }
			set {
				// Negative values and values above 3 throw before anything changes; an accepted
				// value is stored, a new renderer is installed for strips that use the manager
				// render mode, and listeners are told.
				if (value < RendererManagerRenderMode.System || (int)value > 3) {
					throw new InvalidEnumArgumentException("value", (int)value, typeof(RendererManagerRenderMode));
				}
				pRenderMode = value;
				ToolStripManager.Renderer = CreateToolStripRenderer(value);
				if (RendererChanged != null) {
					RendererChanged(null, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs on first use of the class and only sets the field, so ToolStripManager keeps its
		/// own renderer until RenderMode is assigned; the SystemEvents subscription forwards scheme
		/// changes to RendererChanged.
		/// </summary>
		static RendererManager() {
			// the default renderer
			pRenderMode = RendererManagerRenderMode.Professional;

			Microsoft.Win32.SystemEvents.UserPreferenceChanging += new UserPreferenceChangingEventHandler(SystemEvents_UserPreferenceChanging);
		}

		public static event EventHandler RendererChanged;

		/// <summary>
		/// Get the current renderer's background color
		/// </summary>
		internal static Color GetRendererBackColor() {

			// Each call builds a fresh renderer or colour table just to read its content panel
			// gradient end, so the result always follows the current mode.
			switch (pRenderMode) {
				case RendererManagerRenderMode.System:
					return SystemColors.Control;

				case RendererManagerRenderMode.Professional:
					return new ToolStripProfessionalRenderer().ColorTable.ToolStripContentPanelGradientEnd;

				case RendererManagerRenderMode.CynoTro:
					return new CynoTroColorTable().ToolStripContentPanelGradientEnd;
				default:
					return SystemColors.Control;
			}
		}

		/// <summary>
		/// Get the background color from the given render type
		/// </summary>
		internal static Color GetRendererBackColor(ControlRenderMode mode) {

			switch (mode) {
				case ControlRenderMode.System:
					return SystemColors.Control;

				case ControlRenderMode.Professional:
					return new ToolStripProfessionalRenderer().ColorTable.ToolStripContentPanelGradientEnd;

				case ControlRenderMode.CynoTro:
					return new CynoTroColorTable().ToolStripContentPanelGradientEnd;
				default:
					return SystemColors.Control;
			}
		}

		/// <summary>
		/// Create a toolstrip renderer based on the given rendermode
		/// </summary>
		internal static ToolStripRenderer CreateToolStripRenderer(RendererManagerRenderMode mode) {
			// CynoTro is the professional renderer drawn with CynoTroColorTable; any other value
			// falls back to the system renderer, and each call returns a new instance.
			switch (mode) {
				case RendererManagerRenderMode.System:
					return new ToolStripSystemRenderer();

				case RendererManagerRenderMode.Professional:
					return new ToolStripProfessionalRenderer();

				case RendererManagerRenderMode.CynoTro:
					return new ToolStripProfessionalRenderer(new CynoTroColorTable());

				default:
					return new ToolStripSystemRenderer();
			}
		}

		private static void SystemEvents_UserPreferenceChanging(object sender, UserPreferenceChangingEventArgs e) {
			// Only colour and visual style changes matter here; the mode and the installed
			// renderer are left alone, and only RendererChanged is raised so listeners can fetch
			// colours again.
			if (e.Category == UserPreferenceCategory.Color || e.Category == UserPreferenceCategory.VisualStyle) {
				// a new color scheme has been selected
				if(RendererChanged != null) {
					RendererChanged(null, EventArgs.Empty);
				}
			}
		}
	}
}
