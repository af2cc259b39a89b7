/*
 * Shows an exception in a fixed dialog that sizes itself to the message. The dialog has an error
 * icon, a word-wrapped message label, and a collapsible group box with the exception's full
 * ToString text. Callers set Message and ThrownException. The form then resizes as the group box
 * is toggled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace CynoTro.Windows.Forms
{
	internal class ExceptionMessageBoxForm : Form
	{
		#region Fields

		private IContainer components;
		private PictureBox pbError;
		private ToggleGroupBox gbErrorException;
		private TextBox txtErrorException;
		private Label lblErrorMessage;
		private Button btnOK;
		private ControlRenderer controlRenderer1;

		#endregion Fields

		#region Methods
		
		public ExceptionMessageBoxForm()
		{
			InitializeComponent();
		}
		#endregion Methods

		#region Properties
		
		public string Message
		{
			set
			{
				// Set width horizontally
				int screenWidth				= Screen.GetBounds(new Point(0,0)).Width;
				// minWidth is the upper bound for the form width, about 60% of the screen; for a
				// 1920-pixel screen it is 1920 - 768 = 1152.
				int minWidth				= screenWidth - (screenWidth / 5 * 2);		// (1366 - (1366/5*2) = (1366 - (273*2) = (1366-546) = 820
				int txtWidth				= 68 + TextRenderer.MeasureText(value, lblErrorMessage.Font).Width;
				// The single-line text width plus 68 pixels of margin, clamped to the range 100 to
				// minWidth.
				int width					= (txtWidth < 100) ? 100 : (txtWidth > minWidth) ? minWidth : txtWidth;
				Width						= width;
				// Set height vertically
				Size lblSize				= TextRenderer.MeasureText(value, lblErrorMessage.Font, lblErrorMessage.Size, TextFormatFlags.WordBreak);
				// Any height beyond one 13-pixel line is added to the form, and the fully anchored
				// label grows by the same amount.
				int lblOverflow				= (lblSize.Height > 13) ? lblSize.Height - 13 : 0;
				int height					= Size.Height + lblOverflow;
				Height						= height;
				// Set text afte size calc, then the text will be the correct size
				lblErrorMessage.Text		= value;
			}
		}
		
		public Exception ThrownException
		{
			// value must be non-null, because ToString is called on it directly.
			set { txtErrorException.Text = value.ToString(); }
		}
		#endregion Properties

		#region Methods
		
		private void ExceptionMessageBoxForm_Load(object sender, EventArgs e)
		{
			// Picture box does not dock for whatever reason..
			pbError.Image						= Resources.error;
		}
		private void ExceptionMessageBoxForm_Shown(object sender, EventArgs e)
		{
			// Play error sound, this gets played twice if called from the Load event...
			SystemSounds.Hand.Play();
			// Anchor for accordion collapsing (docking wont work)
			gbErrorException.Anchor				= AnchorStyles.Top;
		}
		
		/// <summary>
		/// Grows or shrinks the form by the gap between the group box's expanded and collapsed
		/// heights, so the box's new height fits without clipping or leaving empty space.
		/// </summary>
		private void gbErrorException_ToggleButtonClick(object sender, EventArgs e)
		{
			if (gbErrorException.Collapsed)
			{
				Height -= (gbErrorException.ExpandedHeight - gbErrorException.CollapsedHeight);
			}
			else
			{
				Height += (gbErrorException.ExpandedHeight - gbErrorException.CollapsedHeight);
			}
		}
		#endregion Methods

		#region Windows Form Designer generated code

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
			this.components = new Container();
			this.pbError = new PictureBox();
			this.lblErrorMessage = new Label();
			this.btnOK = new Button();
			this.gbErrorException = new ToggleGroupBox();
			this.txtErrorException = new TextBox();
			this.controlRenderer1 = new ControlRenderer(this.components);
			((ISupportInitialize)(this.pbError)).BeginInit();
			this.gbErrorException.SuspendLayout();
			this.SuspendLayout();
			// 
			// pbError
			// 
			this.pbError.Location = new Point(12, 12);
			this.pbError.Name = "pbError";
			this.pbError.Size = new Size(32, 32);
			this.pbError.TabIndex = 0;
			this.pbError.TabStop = false;
			// 
			// lblErrorMessage
			// 
			this.lblErrorMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblErrorMessage.BackColor = Color.FromArgb(196, 218, 250);
			this.lblErrorMessage.Location = new Point(50, 21);
			this.lblErrorMessage.Name = "lblErrorMessage";
			this.controlRenderer1.SetRenderMode(this.lblErrorMessage, ControlRenderMode.ManagerRenderMode);
			this.lblErrorMessage.Size = new Size(382, 26);
			this.lblErrorMessage.TabIndex = 1;
			this.lblErrorMessage.UseMnemonic = false;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = AnchorStyles.Bottom;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(185, 73);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// gbErrorException
			// 
			this.gbErrorException.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.gbErrorException.BackColor = Color.FromArgb(196, 218, 250);
			this.gbErrorException.Collapsed = true;
			this.gbErrorException.Controls.Add(this.txtErrorException);
			this.gbErrorException.ExpandedHeight = 150;
			this.gbErrorException.ForeColor = SystemColors.MenuHighlight;
			this.gbErrorException.Location = new Point(12, 50);
			this.gbErrorException.Name = "gbErrorException";
			this.gbErrorException.Padding = new Padding(7);
			this.controlRenderer1.SetRenderMode(this.gbErrorException, ControlRenderMode.ManagerRenderMode);
			this.gbErrorException.Size = new Size(420, 13);
			this.gbErrorException.TabIndex = 3;
			this.gbErrorException.TabStop = false;
			this.gbErrorException.Text = "Detalhes";
			this.gbErrorException.ToggleButtonClick += new EventHandler(this.gbErrorException_ToggleButtonClick);
			// 
			// txtErrorException
			// 
			this.txtErrorException.Dock = DockStyle.Fill;
			this.txtErrorException.Location = new Point(7, 20);
			this.txtErrorException.Multiline = true;
			this.txtErrorException.Name = "txtErrorException";
			this.txtErrorException.ReadOnly = true;
			this.txtErrorException.ScrollBars = ScrollBars.Both;
			this.txtErrorException.Size = new Size(406, 0);
			this.txtErrorException.TabIndex = 0;
			this.txtErrorException.WordWrap = false;
			// 
			// ExceptionMessageBoxForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(444, 108);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.gbErrorException);
			this.Controls.Add(this.lblErrorMessage);
			this.Controls.Add(this.pbError);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExceptionMessageBoxForm";
			this.controlRenderer1.SetRenderMode(this, ControlRenderMode.ManagerRenderMode);
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Shown += new EventHandler(this.ExceptionMessageBoxForm_Shown);
			this.Load += new EventHandler(this.ExceptionMessageBoxForm_Load);
			((ISupportInitialize)(this.pbError)).EndInit();
			this.gbErrorException.ResumeLayout(false);
			this.gbErrorException.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion Windows Form Designer generated code
	}
}
