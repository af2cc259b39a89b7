namespace CynoTro.Devices.Units.Configs.Commands.Parameters
{
	partial class SRConfigCMDParamModem
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblConfigCMDParamModem = new System.Windows.Forms.Label();
			this.cbConfigCMDParamModem = new System.Windows.Forms.ComboBox();
			this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
			this.bwFillData = new System.ComponentModel.BackgroundWorker();
			this.SuspendLayout();
			// 
			// lblConfigCMDParamModem
			// 
			this.lblConfigCMDParamModem.AutoSize = true;
			this.lblConfigCMDParamModem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
			this.lblConfigCMDParamModem.Location = new System.Drawing.Point(12, 15);
			this.lblConfigCMDParamModem.Name = "lblConfigCMDParamModem";
			this.controlRenderer1.SetRenderMode(this.lblConfigCMDParamModem, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
			this.lblConfigCMDParamModem.Size = new System.Drawing.Size(45, 13);
			this.lblConfigCMDParamModem.TabIndex = 0;
			this.lblConfigCMDParamModem.Text = "&Modem:";
			// 
			// cbConfigCMDParamModem
			// 
			this.cbConfigCMDParamModem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbConfigCMDParamModem.FormattingEnabled = true;
			this.cbConfigCMDParamModem.Location = new System.Drawing.Point(63, 12);
			this.cbConfigCMDParamModem.Name = "cbConfigCMDParamModem";
			this.cbConfigCMDParamModem.Size = new System.Drawing.Size(369, 21);
			this.cbConfigCMDParamModem.TabIndex = 1;
			// 
			// lineSeparator1
			// 
			this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.lineSeparator1.Location = new System.Drawing.Point(12, 43);
			this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
			this.lineSeparator1.Name = "lineSeparator1";
			this.lineSeparator1.Size = new System.Drawing.Size(420, 2);
			this.lineSeparator1.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(104, 55);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(185, 55);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(266, 55);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 6;
			this.btnHelp.Text = "Ajuda";
			this.btnHelp.UseVisualStyleBackColor = true;
			// 
			// bwFillData
			// 
			this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
			this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
			// 
			// SRConfigCMDParamModem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(444, 88);
			this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CloseAfterLoading;
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lineSeparator1);
			this.Controls.Add(this.cbConfigCMDParamModem);
			this.Controls.Add(this.lblConfigCMDParamModem);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SRConfigCMDParamModem";
			this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Número do Modem...";
			this.Load += new System.EventHandler(this.SRConfigCMDParamModem_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblConfigCMDParamModem;
		private System.Windows.Forms.ComboBox cbConfigCMDParamModem;
		private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnHelp;
		private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
		private System.ComponentModel.BackgroundWorker bwFillData;
	}
}
