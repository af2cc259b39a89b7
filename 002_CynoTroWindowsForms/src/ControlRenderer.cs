/*
 * Lets controls in a form be given a RenderMode property from the designer, and keeps each such
 * control's BackColor on the color RendererManager supplies for that mode. SetRenderMode records a
 * control with its starting BackColor and listens to its BackColorChanged, so any later change is
 * overwritten by SetControlBackColor. Setting None restores the recorded color and stops
 * listening. A static RendererManager.RendererChanged subscription, made in each constructor and
 * dropped in Dispose, repaints the controls set to ManagerRenderMode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace CynoTro.Windows.Forms
{
	[ProvideProperty("RenderMode", typeof(Control))]
	public class ControlRenderer : Component, IExtenderProvider
	{
		#region Item Renderer Info

		/// <summary>
		/// Per-control record of the chosen mode and of the BackColor the control had when it was
		/// first given a mode other than None; that color is kept through later mode changes.
		/// </summary>
		private class ControlRendererInfo
		{
			private ControlRenderMode pRenderMode;
			private Color pStartColor;


			public ControlRendererInfo(ControlRenderMode renderMode, Color startColor)
			{
				this.pRenderMode = renderMode;
				this.pStartColor = startColor;
			}


			public ControlRenderMode RenderMode
			{
				get { return this.pRenderMode; }
				set { this.pRenderMode = value; }
			}

			public Color StartColor
			{
				get { return this.pStartColor; }
			}
		}

		#endregion


		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Only controls with a mode other than None are keys here; a missing key reads as None.
		/// </summary>
		Dictionary<Control, ControlRendererInfo> renderedControls;


		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				RendererManager.RendererChanged -= new EventHandler(RendererManager_RendererChanged);
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}


		public ControlRenderer()
		{
			this.InitializeComponent();
			this.renderedControls = new Dictionary<Control, ControlRendererInfo>();

			RendererManager.RendererChanged += new EventHandler(RendererManager_RendererChanged);
		}

		public ControlRenderer(IContainer container)
		{
			container.Add(this);
			this.InitializeComponent();
			this.renderedControls = new Dictionary<Control, ControlRendererInfo>();

			RendererManager.RendererChanged += new EventHandler(RendererManager_RendererChanged);
		}


		public bool CanExtend(object extendee)
		{
			// Any type with a writable BackColor qualifies, found by reflection rather than by
			// being a Control; ToolStrip and ToolStripItem are excluded.
			System.Reflection.PropertyInfo piToolTipText = extendee.GetType().GetProperty("BackColor");
			if(piToolTipText != null && piToolTipText.CanWrite && !(extendee is ToolStrip) && !(extendee is ToolStripItem))
				return true;

			return false;
		}

		[Description("Get or sets the renderer mode.")]
		[DefaultValue(ControlRenderMode.None)]
		[Category("Appearance")]
		public ControlRenderMode GetRenderMode(Control control)
		{
			if(!this.renderedControls.ContainsKey(control))
				return ControlRenderMode.None;

			return this.renderedControls[control].RenderMode;
		}


		public void SetRenderMode(Control control, ControlRenderMode value)
		{
			// None on a control that was never registered only runs the no-op Remove.
			if(value == ControlRenderMode.None)
			{
				if(this.renderedControls.ContainsKey(control))
				{
					control.BackColorChanged -= ControlRenderer_BackColorChanged;
					control.BackColor = this.renderedControls[control].StartColor;
				}

				this.renderedControls.Remove(control);
				return;
			}


			if(!this.renderedControls.ContainsKey(control))
			{
				// The color is captured before SetControlBackColor changes it, so that None can
				// later put it back.
				this.renderedControls[control] = new ControlRendererInfo(value, control.BackColor);
				control.BackColorChanged += new EventHandler(ControlRenderer_BackColorChanged);
			}
			else
				this.renderedControls[control].RenderMode = value;

			SetControlBackColor(control);
		}

		private void ControlRenderer_BackColorChanged(object sender, EventArgs e)
		{
			SetControlBackColor((Control) sender);
		}

		private void RendererManager_RendererChanged(object sender, EventArgs e)
		{
			// Controls on System, Professional or CynoTro keep their fixed color and are skipped.
			foreach(KeyValuePair<Control, ControlRendererInfo> kvp in this.renderedControls)
			{
				if(kvp.Value.RenderMode == ControlRenderMode.ManagerRenderMode)
					this.SetControlBackColor(kvp.Key);
			}
		}

		private void SetControlBackColor(Control ctl)
		{
			if(!this.renderedControls.ContainsKey(ctl))
				return;

			switch(this.renderedControls[ctl].RenderMode)
			{
				case ControlRenderMode.ManagerRenderMode:
					ctl.BackColor = RendererManager.GetRendererBackColor();
					break;

				case ControlRenderMode.System:
				case ControlRenderMode.Professional:
				case ControlRenderMode.CynoTro:
					ctl.BackColor = RendererManager.GetRendererBackColor(this.renderedControls[ctl].RenderMode);
					break;

				default:
					break;
			}
		}
	}
}
