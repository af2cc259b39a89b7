/*
 * A container window that stays open only while a running engine instance exists, and otherwise
 * logs a warning, shows a message and closes itself during Load. Once open, the menu creates
 * numbered child windows inside it and arranges or minimizes them. The child counter is the only
 * state the handlers share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SafetyEngine;
using CynoTro.Logger;
using CynoTro.Windows.Forms;

namespace CynoTro.COMPort {
	public class SRCOMPorts : LoadForm {
		#region Properties
		/// <summary>
		/// Count of child windows created so far. It is never decremented, so a closed window's
		/// number is not reused.
		/// </summary>
		private int nCOMWindows;
		/// <summary>
		/// Set in Load. It stays null if GetInstance throws.
		/// </summary>
		private ProvaEngine pe;
		#endregion

		#region Data Members
		private ISRLog log = SRLogManager.GetCommonLogger();
		#endregion

		#region Methods
		public SRCOMPorts() {
			InitializeComponent();
			this.nCOMWindows = 0;
		}
		#endregion

		#region Control Methods
		private void SRCOMPorts_Load(object sender, EventArgs e) {
			bool showform = true; // guard for showing this window

			// check if it's ok to run this window
			try {
				// get ProvaEngine instance
				pe = ProvaEngine.GetInstance();
				// check if it's running
				if (pe == null || !pe.Servidor)
					showform = false;
			} catch (Exception) {
				// A failure to reach the engine is treated the same as an engine that is not
				// running.
				showform = false;
			}

			if (!showform) {
				log.Warn("Attempted to show the race logger without a race active.");
				MessageBox.Show("A janela que tentou abrir só pode ser exibida se uma prova tiver sido iniciada.",
					this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Closing from the Load handler ends the form before the user can use it. The
				// message box comes first so the reason is shown.
				this.Close();
			}
		}
		#endregion

		#region Menu Methods
		private void tsmiNewCOMPort_Click(object sender, EventArgs e) {
			// The pre-increment gives the first child number 1 and the second number 2.
			SRCOMPort portWindow = new SRCOMPort(++nCOMWindows);
			// Setting MdiParent puts the child inside this container. The Windows menu then lists
			// it through MdiWindowListItem, and LayoutMdi arranges it.
			portWindow.MdiParent = this;
			portWindow.Show();
		}

		private void tsmiWindowsCascade_Click(object sender, EventArgs e) {
			this.LayoutMdi(MdiLayout.Cascade);
		}

		private void tsmiWindowsTileHorizontal_Click(object sender, EventArgs e) {
			this.LayoutMdi(MdiLayout.TileHorizontal);
		}

		private void tsmiWindowsTileVertical_Click(object sender, EventArgs e) {
			this.LayoutMdi(MdiLayout.TileVertical);
		}

		private void tsmiWindowsArrangeIcons_Click(object sender, EventArgs e) {
			this.LayoutMdi(MdiLayout.ArrangeIcons);
		}

		private void tsmiWindowsMinimizeAll_Click(object sender, EventArgs e) {
			// Only minimizes the children. No handler here restores them together.
			foreach (Form childForm in this.MdiChildren)
				childForm.WindowState = FormWindowState.Minimized;
		}
		#endregion

		#region Generated Code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.MenuStrip msCOMPorts;
		private System.Windows.Forms.ToolStripMenuItem tsmiNewCOMPort;
		private System.Windows.Forms.ToolStripMenuItem tsmiWindows;
		private System.Windows.Forms.ToolStripMenuItem tsmiWindowsCascade;
		private System.Windows.Forms.ToolStripMenuItem tsmiWindowsTileHorizontal;
		private System.Windows.Forms.ToolStripMenuItem tsmiWindowsTileVertical;
		private System.Windows.Forms.ToolStripMenuItem tsmiWindowsArrangeIcons;
		private System.Windows.Forms.ToolStripMenuItem tsmiWindowsMinimizeAll;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.msCOMPorts = new System.Windows.Forms.MenuStrip();
			this.tsmiNewCOMPort = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiWindows = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiWindowsCascade = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiWindowsTileHorizontal = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiWindowsTileVertical = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiWindowsArrangeIcons = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiWindowsMinimizeAll = new System.Windows.Forms.ToolStripMenuItem();
			this.msCOMPorts.SuspendLayout();
			this.SuspendLayout();
			// 
			// msCOMPorts
			// 
			this.msCOMPorts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNewCOMPort,
            this.tsmiWindows});
			this.msCOMPorts.Location = new System.Drawing.Point(0, 0);
			this.msCOMPorts.MdiWindowListItem = this.tsmiWindows;
			this.msCOMPorts.Name = "msCOMPorts";
			this.msCOMPorts.Size = new System.Drawing.Size(624, 24);
			this.msCOMPorts.TabIndex = 1;
			this.msCOMPorts.Text = "menuStrip1";
			// 
			// tsmiNewCOMPort
			// 
			this.tsmiNewCOMPort.Name = "tsmiNewCOMPort";
			this.tsmiNewCOMPort.Size = new System.Drawing.Size(91, 20);
			this.tsmiNewCOMPort.Text = "&Nova Ligação";
			this.tsmiNewCOMPort.Click += new System.EventHandler(this.tsmiNewCOMPort_Click);
			// 
			// tsmiWindows
			// 
			this.tsmiWindows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiWindowsCascade,
            this.tsmiWindowsTileHorizontal,
            this.tsmiWindowsTileVertical,
            this.tsmiWindowsArrangeIcons,
            this.tsmiWindowsMinimizeAll});
			this.tsmiWindows.Name = "tsmiWindows";
			this.tsmiWindows.Size = new System.Drawing.Size(56, 20);
			this.tsmiWindows.Text = "&Janelas";
			// 
			// tsmiWindowsCascade
			// 
			this.tsmiWindowsCascade.Name = "tsmiWindowsCascade";
			this.tsmiWindowsCascade.Size = new System.Drawing.Size(162, 22);
			this.tsmiWindowsCascade.Text = "&Cascata";
			this.tsmiWindowsCascade.Click += new System.EventHandler(this.tsmiWindowsCascade_Click);
			// 
			// tsmiWindowsTileHorizontal
			// 
			this.tsmiWindowsTileHorizontal.Name = "tsmiWindowsTileHorizontal";
			this.tsmiWindowsTileHorizontal.Size = new System.Drawing.Size(162, 22);
			this.tsmiWindowsTileHorizontal.Text = "Tile &Horizontal";
			this.tsmiWindowsTileHorizontal.Click += new System.EventHandler(this.tsmiWindowsTileHorizontal_Click);
			// 
			// tsmiWindowsTileVertical
			// 
			this.tsmiWindowsTileVertical.Name = "tsmiWindowsTileVertical";
			this.tsmiWindowsTileVertical.Size = new System.Drawing.Size(162, 22);
			this.tsmiWindowsTileVertical.Text = "Tile &Vertical";
			this.tsmiWindowsTileVertical.Click += new System.EventHandler(this.tsmiWindowsTileVertical_Click);
			// 
			// tsmiWindowsArrangeIcons
			// 
			this.tsmiWindowsArrangeIcons.Name = "tsmiWindowsArrangeIcons";
			this.tsmiWindowsArrangeIcons.Size = new System.Drawing.Size(162, 22);
			this.tsmiWindowsArrangeIcons.Text = "&Arrange Icons";
			this.tsmiWindowsArrangeIcons.Click += new System.EventHandler(this.tsmiWindowsArrangeIcons_Click);
			// 
			// tsmiWindowsMinimizeAll
			// 
			this.tsmiWindowsMinimizeAll.Name = "tsmiWindowsMinimizeAll";
			this.tsmiWindowsMinimizeAll.Size = new System.Drawing.Size(162, 22);
			this.tsmiWindowsMinimizeAll.Text = "&Minimizar Todas";
			this.tsmiWindowsMinimizeAll.Click += new System.EventHandler(this.tsmiWindowsMinimizeAll_Click);
			// 
			// SRCOMPorts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(624, 444);
			this.Controls.Add(this.msCOMPorts);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.msCOMPorts;
			this.MinimumSize = new System.Drawing.Size(640, 480);
			this.Name = "SRCOMPorts";
			this.Text = "Ligações por Cabo";
			this.Load += new System.EventHandler(this.SRCOMPorts_Load);
			this.msCOMPorts.ResumeLayout(false);
			this.msCOMPorts.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion
	} // end of class
} // end of namespace
