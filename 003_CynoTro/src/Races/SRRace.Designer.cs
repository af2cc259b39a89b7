namespace CynoTro.Races
{
	partial class SRRace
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
			this.lblRaceName = new System.Windows.Forms.Label();
			this.txtRaceName = new System.Windows.Forms.TextBox();
			this.lblRaceLoc = new System.Windows.Forms.Label();
			this.txtRaceLoc = new System.Windows.Forms.TextBox();
			this.lblRaceOrg = new System.Windows.Forms.Label();
			this.cbRaceOrg = new System.Windows.Forms.ComboBox();
			this.btnRaceOrgManager = new System.Windows.Forms.Button();
			this.lblRaceGMT = new System.Windows.Forms.Label();
			this.cbRaceGMT = new System.Windows.Forms.ComboBox();
			this.lblRaceSIMGroup = new System.Windows.Forms.Label();
			this.cbRaceSIMGroup = new System.Windows.Forms.ComboBox();
			this.btnRaceSIMGroupManager = new System.Windows.Forms.Button();
			this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.bwFillData = new System.ComponentModel.BackgroundWorker();
			this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
			this.lblRaceStatus = new System.Windows.Forms.Label();
			this.cbRaceStatus = new System.Windows.Forms.ComboBox();
			this.cbxRaceOrg = new System.Windows.Forms.CheckBox();
			this.cbxRaceGMT = new System.Windows.Forms.CheckBox();
			this.cbxRaceSIMGroup = new System.Windows.Forms.CheckBox();
			this.cbxRaceStatus = new System.Windows.Forms.CheckBox();
			this.lblRacePledge = new System.Windows.Forms.Label();
			this.ntxtRacePlege = new CynoTro.Windows.Forms.NumberTextBox();
			this.chxRacePledge = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// lblRaceName
			// 
			this.lblRaceName.AutoSize = true;
			this.lblRaceName.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
			this.lblRaceName.Location = new System.Drawing.Point(12, 15);
			this.lblRaceName.Name = "lblRaceName";
			this.controlRenderer1.SetRenderMode(this.lblRaceName, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
			this.lblRaceName.Size = new System.Drawing.Size(35, 13);
			this.lblRaceName.TabIndex = 0;
			this.lblRaceName.Text = "&Nome";
			// 
			// txtRaceName
			// 
			this.txtRaceName.Location = new System.Drawing.Point(152, 12);
			this.txtRaceName.Name = "txtRaceName";
			this.txtRaceName.Size = new System.Drawing.Size(300, 20);
			this.txtRaceName.TabIndex = 1;
			// 
			// lblRaceLoc
			// 
			this.lblRaceLoc.AutoSize = true;
			this.lblRaceLoc.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
			this.lblRaceLoc.Location = new System.Drawing.Point(12, 41);
			this.lblRaceLoc.Name = "lblRaceLoc";
			this.controlRenderer1.SetRenderMode(this.lblRaceLoc, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
			this.lblRaceLoc.Size = new System.Drawing.Size(67, 13);
			this.lblRaceLoc.TabIndex = 2;
			this.lblRaceLoc.Text = "&Localização:";
			// 
			// txtRaceLoc
			// 
			this.txtRaceLoc.Location = new System.Drawing.Point(152, 38);
			this.txtRaceLoc.Name = "txtRaceLoc";
			this.txtRaceLoc.Size = new System.Drawing.Size(300, 20);
			this.txtRaceLoc.TabIndex = 3;
			// 
			// lblRaceOrg
			// 
			this.lblRaceOrg.AutoSize = true;
			this.lblRaceOrg.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
			this.lblRaceOrg.Location = new System.Drawing.Point(12, 67);
			this.lblRaceOrg.Name = "lblRaceOrg";
			this.controlRenderer1.SetRenderMode(this.lblRaceOrg, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
			this.lblRaceOrg.Size = new System.Drawing.Size(67, 13);
			this.lblRaceOrg.TabIndex = 4;
			this.lblRaceOrg.Text = "&Organizador:";
			// 
			// cbRaceOrg
			// 
			this.cbRaceOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRaceOrg.FormattingEnabled = true;
			this.cbRaceOrg.Location = new System.Drawing.Point(152, 64);
			this.cbRaceOrg.Name = "cbRaceOrg";
			this.cbRaceOrg.Size = new System.Drawing.Size(271, 21);
			this.cbRaceOrg.TabIndex = 5;
			// 
			// btnRaceOrgManager
			// 
			this.btnRaceOrgManager.Location = new System.Drawing.Point(429, 64);
			this.btnRaceOrgManager.Name = "btnRaceOrgManager";
			this.btnRaceOrgManager.Size = new System.Drawing.Size(23, 23);
			this.btnRaceOrgManager.TabIndex = 6;
			this.btnRaceOrgManager.Text = "...";
			this.btnRaceOrgManager.UseVisualStyleBackColor = true;
			this.btnRaceOrgManager.Click += new System.EventHandler(this.btnRaceOrgManager_Click);
			// 
			// lblRaceGMT
			// 
			this.lblRaceGMT.AutoSize = true;
			this.lblRaceGMT.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
			this.lblRaceGMT.Location = new System.Drawing.Point(12, 94);
			this.lblRaceGMT.Name = "lblRaceGMT";
			this.controlRenderer1.SetRenderMode(this.lblRaceGMT, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
			this.lblRaceGMT.Size = new System.Drawing.Size(134, 13);
			this.lblRaceGMT.TabIndex = 7;
			this.lblRaceGMT.Text = "&Hora Média de Greenwich:";
			// 
			// cbRaceGMT
			// 
			this.cbRaceGMT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRaceGMT.FormattingEnabled = true;
			this.cbRaceGMT.Location = new System.Drawing.Point(152, 91);
			this.cbRaceGMT.Name = "cbRaceGMT";
			this.cbRaceGMT.Size = new System.Drawing.Size(300, 21);
			this.cbRaceGMT.TabIndex = 8;
			// 
			// lblRaceSIMGroup
			// 
			this.lblRaceSIMGroup.AutoSize = true;
			this.lblRaceSIMGroup.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
			this.lblRaceSIMGroup.Location = new System.Drawing.Point(12, 123);
			this.lblRaceSIMGroup.Name = "lblRaceSIMGroup";
			this.controlRenderer1.SetRenderMode(this.lblRaceSIMGroup, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
			this.lblRaceSIMGroup.Size = new System.Drawing.Size(61, 13);
			this.lblRaceSIMGroup.TabIndex = 10;
			this.lblRaceSIMGroup.Text = "&Grupo SIM:";
			// 
			// cbRaceSIMGroup
			// 
			this.cbRaceSIMGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRaceSIMGroup.FormattingEnabled = true;
			this.cbRaceSIMGroup.Location = new System.Drawing.Point(152, 118);
			this.cbRaceSIMGroup.Name = "cbRaceSIMGroup";
			this.cbRaceSIMGroup.Size = new System.Drawing.Size(271, 21);
			this.cbRaceSIMGroup.TabIndex = 11;
			// 
			// btnRaceSIMGroupManager
			// 
			this.btnRaceSIMGroupManager.Location = new System.Drawing.Point(429, 118);
			this.btnRaceSIMGroupManager.Name = "btnRaceSIMGroupManager";
			this.btnRaceSIMGroupManager.Size = new System.Drawing.Size(23, 23);
			this.btnRaceSIMGroupManager.TabIndex = 12;
			this.btnRaceSIMGroupManager.Text = "...";
			this.btnRaceSIMGroupManager.UseVisualStyleBackColor = true;
			this.btnRaceSIMGroupManager.Click += new System.EventHandler(this.btnRaceSIMGroupManager_Click);
			// 
			// lineSeparator1
			// 
			this.lineSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.lineSeparator1.Location = new System.Drawing.Point(12, 205);
			this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
			this.lineSeparator1.Name = "lineSeparator1";
			this.lineSeparator1.Size = new System.Drawing.Size(440, 2);
			this.lineSeparator1.TabIndex = 14;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(114, 217);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 15;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(195, 217);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 16;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnHelp.Location = new System.Drawing.Point(276, 217);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 17;
			this.btnHelp.Text = "Ajuda";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// bwFillData
			// 
			this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
			this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
			// 
			// lblRaceStatus
			// 
			this.lblRaceStatus.AutoSize = true;
			this.lblRaceStatus.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
			this.lblRaceStatus.Location = new System.Drawing.Point(12, 174);
			this.lblRaceStatus.Name = "lblRaceStatus";
			this.controlRenderer1.SetRenderMode(this.lblRaceStatus, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
			this.lblRaceStatus.Size = new System.Drawing.Size(43, 13);
			this.lblRaceStatus.TabIndex = 13;
			this.lblRaceStatus.Text = "&Estado:";
			// 
			// cbRaceStatus
			// 
			this.cbRaceStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRaceStatus.FormattingEnabled = true;
			this.cbRaceStatus.Location = new System.Drawing.Point(152, 171);
			this.cbRaceStatus.Name = "cbRaceStatus";
			this.cbRaceStatus.Size = new System.Drawing.Size(300, 21);
			this.cbRaceStatus.TabIndex = 14;
			// 
			// cbxRaceOrg
			// 
			this.cbxRaceOrg.AutoSize = true;
			this.cbxRaceOrg.Checked = true;
			this.cbxRaceOrg.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxRaceOrg.Location = new System.Drawing.Point(152, 67);
			this.cbxRaceOrg.Name = "cbxRaceOrg";
			this.cbxRaceOrg.Size = new System.Drawing.Size(15, 14);
			this.cbxRaceOrg.TabIndex = 18;
			this.cbxRaceOrg.UseVisualStyleBackColor = true;
			this.cbxRaceOrg.Visible = false;
			this.cbxRaceOrg.CheckedChanged += new System.EventHandler(this.cbxRaceOrg_CheckedChanged);
			// 
			// cbxRaceGMT
			// 
			this.cbxRaceGMT.AutoSize = true;
			this.cbxRaceGMT.Checked = true;
			this.cbxRaceGMT.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxRaceGMT.Location = new System.Drawing.Point(152, 94);
			this.cbxRaceGMT.Name = "cbxRaceGMT";
			this.cbxRaceGMT.Size = new System.Drawing.Size(15, 14);
			this.cbxRaceGMT.TabIndex = 18;
			this.cbxRaceGMT.UseVisualStyleBackColor = true;
			this.cbxRaceGMT.Visible = false;
			this.cbxRaceGMT.CheckedChanged += new System.EventHandler(this.cbxRaceGMT_CheckedChanged);
			// 
			// cbxRaceSIMGroup
			// 
			this.cbxRaceSIMGroup.AutoSize = true;
			this.cbxRaceSIMGroup.Checked = true;
			this.cbxRaceSIMGroup.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxRaceSIMGroup.Location = new System.Drawing.Point(152, 121);
			this.cbxRaceSIMGroup.Name = "cbxRaceSIMGroup";
			this.cbxRaceSIMGroup.Size = new System.Drawing.Size(15, 14);
			this.cbxRaceSIMGroup.TabIndex = 18;
			this.cbxRaceSIMGroup.UseVisualStyleBackColor = true;
			this.cbxRaceSIMGroup.Visible = false;
			this.cbxRaceSIMGroup.CheckedChanged += new System.EventHandler(this.cbxRaceSIMGroup_CheckedChanged);
			// 
			// cbxRaceStatus
			// 
			this.cbxRaceStatus.AutoSize = true;
			this.cbxRaceStatus.Checked = true;
			this.cbxRaceStatus.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxRaceStatus.Location = new System.Drawing.Point(152, 174);
			this.cbxRaceStatus.Name = "cbxRaceStatus";
			this.cbxRaceStatus.Size = new System.Drawing.Size(15, 14);
			this.cbxRaceStatus.TabIndex = 18;
			this.cbxRaceStatus.UseVisualStyleBackColor = true;
			this.cbxRaceStatus.Visible = false;
			this.cbxRaceStatus.CheckedChanged += new System.EventHandler(this.cbxRaceStatus_CheckedChanged);
			// 
			// lblRacePledge
			// 
			this.lblRacePledge.AutoSize = true;
			this.lblRacePledge.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
			this.lblRacePledge.Location = new System.Drawing.Point(12, 148);
			this.lblRacePledge.Name = "lblRacePledge";
			this.controlRenderer1.SetRenderMode(this.lblRacePledge, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
			this.lblRacePledge.Size = new System.Drawing.Size(47, 13);
			this.lblRacePledge.TabIndex = 19;
			this.lblRacePledge.Text = "&Caução:";
			// 
			// ntxtRacePlege
			// 
			this.ntxtRacePlege.Location = new System.Drawing.Point(152, 145);
			this.ntxtRacePlege.Name = "ntxtRacePlege";
			this.ntxtRacePlege.Size = new System.Drawing.Size(300, 20);
			this.ntxtRacePlege.TabIndex = 20;
			// 
			// chxRacePledge
			// 
			this.chxRacePledge.AutoSize = true;
			this.chxRacePledge.Checked = true;
			this.chxRacePledge.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chxRacePledge.Location = new System.Drawing.Point(152, 148);
			this.chxRacePledge.Name = "chxRacePledge";
			this.chxRacePledge.Size = new System.Drawing.Size(15, 14);
			this.chxRacePledge.TabIndex = 21;
			this.chxRacePledge.UseVisualStyleBackColor = true;
			this.chxRacePledge.Visible = false;
			// 
			// SRRace
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(464, 250);
			this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CheckAllowClose;
			this.Controls.Add(this.chxRacePledge);
			this.Controls.Add(this.ntxtRacePlege);
			this.Controls.Add(this.lblRacePledge);
			this.Controls.Add(this.cbxRaceStatus);
			this.Controls.Add(this.cbxRaceSIMGroup);
			this.Controls.Add(this.cbxRaceGMT);
			this.Controls.Add(this.cbxRaceOrg);
			this.Controls.Add(this.cbRaceStatus);
			this.Controls.Add(this.lblRaceStatus);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lineSeparator1);
			this.Controls.Add(this.btnRaceSIMGroupManager);
			this.Controls.Add(this.cbRaceSIMGroup);
			this.Controls.Add(this.lblRaceSIMGroup);
			this.Controls.Add(this.cbRaceGMT);
			this.Controls.Add(this.lblRaceGMT);
			this.Controls.Add(this.btnRaceOrgManager);
			this.Controls.Add(this.cbRaceOrg);
			this.Controls.Add(this.lblRaceOrg);
			this.Controls.Add(this.txtRaceLoc);
			this.Controls.Add(this.lblRaceLoc);
			this.Controls.Add(this.txtRaceName);
			this.Controls.Add(this.lblRaceName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SRRace";
			this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
			this.Load += new System.EventHandler(this.SRRace_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblRaceName;
		private System.Windows.Forms.TextBox txtRaceName;
		private System.Windows.Forms.Label lblRaceLoc;
		private System.Windows.Forms.TextBox txtRaceLoc;
		private System.Windows.Forms.Label lblRaceOrg;
		private System.Windows.Forms.ComboBox cbRaceOrg;
		private System.Windows.Forms.Button btnRaceOrgManager;
		private System.Windows.Forms.Label lblRaceGMT;
		private System.Windows.Forms.ComboBox cbRaceGMT;
		private System.Windows.Forms.Label lblRaceSIMGroup;
		private System.Windows.Forms.ComboBox cbRaceSIMGroup;
		private System.Windows.Forms.Button btnRaceSIMGroupManager;
		private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
		private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnHelp;
		private System.ComponentModel.BackgroundWorker bwFillData;
		private System.Windows.Forms.Label lblRaceStatus;
		private System.Windows.Forms.ComboBox cbRaceStatus;
		private System.Windows.Forms.CheckBox cbxRaceOrg;
		private System.Windows.Forms.CheckBox cbxRaceGMT;
		private System.Windows.Forms.CheckBox cbxRaceSIMGroup;
		private System.Windows.Forms.CheckBox cbxRaceStatus;
		private System.Windows.Forms.Label lblRacePledge;
		private CynoTro.Windows.Forms.NumberTextBox ntxtRacePlege;
		private System.Windows.Forms.CheckBox chxRacePledge;
	}
}
