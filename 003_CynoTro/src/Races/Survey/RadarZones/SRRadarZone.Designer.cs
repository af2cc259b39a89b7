using System;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using SRODL.ClassDefinition.Rotas;
using SRBL.Rotas;
using SRDAL.Rotas;

namespace CynoTro.Races.Survey.RadarZones
{
	public partial class SRRadarZone : LoadForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label	lblRadarZoneName;
		private System.Windows.Forms.TextBox	txtRadarZoneName;
		private System.Windows.Forms.Label	lblRadarZoneMaxVelocity;
		private NumberTextBox		ntxtRadarZoneMaxVelocity;
		private LineSeparator	lineSeparator1;
		private System.Windows.Forms.Button	btnOK;
		private System.Windows.Forms.Button	btnCancel;
		private System.Windows.Forms.Button	btnHelp;
		private ControlRenderer controlRenderer1;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblRadarZoneName = new System.Windows.Forms.Label();
			this.txtRadarZoneName = new System.Windows.Forms.TextBox();
			this.lblRadarZoneMaxVelocity = new System.Windows.Forms.Label();
			this.ntxtRadarZoneMaxVelocity = new NumberTextBox();
			this.lineSeparator1 = new LineSeparator();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
			this.SuspendLayout();
			// 
			// lblRadarZoneName
			// 
			this.lblRadarZoneName.AutoSize = true;
			this.lblRadarZoneName.BackColor = Color.FromArgb(251, 250, 251);
			this.lblRadarZoneName.Location = new System.Drawing.Point(12, 15);
			this.lblRadarZoneName.Name = "lblRadarZoneName";
			this.controlRenderer1.SetRenderMode(this.lblRadarZoneName, CynoTro.Windows.Forms.ControlRenderMode.OfficeXP);
			this.lblRadarZoneName.Size = new System.Drawing.Size(38, 13);
			this.lblRadarZoneName.TabIndex = 0;
			this.lblRadarZoneName.Text = "&Nome:";
			// 
			// txtRadarZoneName
			// 
			this.txtRadarZoneName.Location = new System.Drawing.Point(120, 12);
			this.txtRadarZoneName.Name = "txtRadarZoneName";
			this.txtRadarZoneName.Size = new System.Drawing.Size(312, 20);
			this.txtRadarZoneName.TabIndex = 1;
			// 
			// lblRadarZoneMaxVelocity
			// 
			this.lblRadarZoneMaxVelocity.AutoSize = true;
			this.lblRadarZoneMaxVelocity.BackColor = Color.FromArgb(251, 250, 251);
			this.lblRadarZoneMaxVelocity.Location = new System.Drawing.Point(12, 41);
			this.lblRadarZoneMaxVelocity.Name = "lblRadarZoneMaxVelocity";
			this.controlRenderer1.SetRenderMode(this.lblRadarZoneMaxVelocity, CynoTro.Windows.Forms.ControlRenderMode.OfficeXP);
			this.lblRadarZoneMaxVelocity.Size = new System.Drawing.Size(102, 13);
			this.lblRadarZoneMaxVelocity.TabIndex = 2;
			this.lblRadarZoneMaxVelocity.Text = "Velocidade Máxima:";
			// 
			// ntxtRadarZoneMaxVelocity
			// 
			this.ntxtRadarZoneMaxVelocity.AllowSignedNumber = false;
			this.ntxtRadarZoneMaxVelocity.Location = new System.Drawing.Point(120, 38);
			this.ntxtRadarZoneMaxVelocity.MaxValue = 4294967295.0D;
			this.ntxtRadarZoneMaxVelocity.MinValue = 0D;
			this.ntxtRadarZoneMaxVelocity.Name = "ntxtRadarZoneMaxVelocity";
			this.ntxtRadarZoneMaxVelocity.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.UInt32;
			this.ntxtRadarZoneMaxVelocity.Size = new System.Drawing.Size(312, 20);
			this.ntxtRadarZoneMaxVelocity.TabIndex = 3;
			this.ntxtRadarZoneMaxVelocity.ValueCurrency = new decimal(new int[] {
																				    0,
																				    0,
																				    0,
																				    0});
			this.ntxtRadarZoneMaxVelocity.ValueDecimal = new decimal(new int[] {
																				  0,
																				  0,
																				  0,
																				  0});
			this.ntxtRadarZoneMaxVelocity.ValueDouble = 0;
			this.ntxtRadarZoneMaxVelocity.ValueFloat = 0F;
			this.ntxtRadarZoneMaxVelocity.ValueInt = 0;
			this.ntxtRadarZoneMaxVelocity.ValueLong = 0;
			this.ntxtRadarZoneMaxVelocity.ValueShort = ((System.Int16)(0));
			this.ntxtRadarZoneMaxVelocity.ValueUInt = 0;
			this.ntxtRadarZoneMaxVelocity.ValueULong = ((System.UInt64)(0));
			this.ntxtRadarZoneMaxVelocity.ValueUShort = ((System.UInt16)(0));
			// 
			// lineSeparator1
			// 
			this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.lineSeparator1.Location = new System.Drawing.Point(12, 68);
			this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
			this.lineSeparator1.Name = "lineSeparator1";
			this.lineSeparator1.Size = new System.Drawing.Size(420, 2);
			this.lineSeparator1.TabIndex = 4;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(104, 80);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(185, 80);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(266, 80);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 7;
			this.btnHelp.Text = "Ajuda";
			this.btnHelp.UseVisualStyleBackColor = true;
			// 
			// SRRadarZone
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(444, 113);
			this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.OnlyOnSaveAndOnExitClick;
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lineSeparator1);
			this.Controls.Add(this.ntxtRadarZoneMaxVelocity);
			this.Controls.Add(this.lblRadarZoneMaxVelocity);
			this.Controls.Add(this.txtRadarZoneName);
			this.Controls.Add(this.lblRadarZoneName);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SRRadarZone";
			this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.OfficeXP);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
			this.Load += new System.EventHandler(this.SRRadarZone_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
