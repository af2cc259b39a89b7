namespace CynoTro.Races.Participants
{
    partial class SRParticipant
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
            this.lblPilotName = new System.Windows.Forms.Label();
            this.cbPilot = new System.Windows.Forms.ComboBox();
            this.btnPilotManager = new System.Windows.Forms.Button();
            this.lblPilotTeam = new System.Windows.Forms.Label();
            this.cbPilotTeam = new System.Windows.Forms.ComboBox();
            this.btnTeamManager = new System.Windows.Forms.Button();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cbUnit = new System.Windows.Forms.ComboBox();
            this.btnUnitManager = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.lblVehicle = new System.Windows.Forms.Label();
            this.btnVehicleManager = new System.Windows.Forms.Button();
            this.cbVehicle = new System.Windows.Forms.ComboBox();
            this.cbxPilotTeam = new System.Windows.Forms.CheckBox();
            this.cbxStatus = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblPilotName
            // 
            this.lblPilotName.AutoSize = true;
            this.lblPilotName.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblPilotName.Location = new System.Drawing.Point(12, 42);
            this.lblPilotName.Name = "lblPilotName";
            this.controlRenderer1.SetRenderMode(this.lblPilotName, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblPilotName.Size = new System.Drawing.Size(36, 13);
            this.lblPilotName.TabIndex = 3;
            this.lblPilotName.Text = "&Piloto:";
            // 
            // cbPilot
            // 
            this.cbPilot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPilot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPilot.FormattingEnabled = true;
            this.cbPilot.Location = new System.Drawing.Point(91, 39);
            this.cbPilot.Name = "cbPilot";
            this.cbPilot.Size = new System.Drawing.Size(312, 21);
            this.cbPilot.TabIndex = 4;
            // 
            // btnPilotManager
            // 
            this.btnPilotManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPilotManager.Location = new System.Drawing.Point(409, 37);
            this.btnPilotManager.Name = "btnPilotManager";
            this.btnPilotManager.Size = new System.Drawing.Size(23, 23);
            this.btnPilotManager.TabIndex = 5;
            this.btnPilotManager.Text = "...";
            this.btnPilotManager.UseVisualStyleBackColor = true;
            this.btnPilotManager.Click += new System.EventHandler(this.btnPilotManager_Click);
            // 
            // lblPilotTeam
            // 
            this.lblPilotTeam.AutoSize = true;
            this.lblPilotTeam.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblPilotTeam.Location = new System.Drawing.Point(12, 71);
            this.lblPilotTeam.Name = "lblPilotTeam";
            this.controlRenderer1.SetRenderMode(this.lblPilotTeam, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblPilotTeam.Size = new System.Drawing.Size(43, 13);
            this.lblPilotTeam.TabIndex = 6;
            this.lblPilotTeam.Text = "&Equipa:";
            // 
            // cbPilotTeam
            // 
            this.cbPilotTeam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPilotTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPilotTeam.FormattingEnabled = true;
            this.cbPilotTeam.Location = new System.Drawing.Point(91, 66);
            this.cbPilotTeam.Name = "cbPilotTeam";
            this.cbPilotTeam.Size = new System.Drawing.Size(312, 21);
            this.cbPilotTeam.TabIndex = 8;
            // 
            // btnTeamManager
            // 
            this.btnTeamManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTeamManager.Location = new System.Drawing.Point(409, 66);
            this.btnTeamManager.Name = "btnTeamManager";
            this.btnTeamManager.Size = new System.Drawing.Size(23, 23);
            this.btnTeamManager.TabIndex = 9;
            this.btnTeamManager.Text = "...";
            this.btnTeamManager.UseVisualStyleBackColor = true;
            this.btnTeamManager.Click += new System.EventHandler(this.btnTeamManager_Click);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblUnit.Location = new System.Drawing.Point(12, 96);
            this.lblUnit.Name = "lblUnit";
            this.controlRenderer1.SetRenderMode(this.lblUnit, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblUnit.Size = new System.Drawing.Size(50, 13);
            this.lblUnit.TabIndex = 10;
            this.lblUnit.Text = "&Unidade:";
            // 
            // cbUnit
            // 
            this.cbUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.Location = new System.Drawing.Point(91, 93);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new System.Drawing.Size(312, 21);
            this.cbUnit.TabIndex = 11;
            // 
            // btnUnitManager
            // 
            this.btnUnitManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnitManager.Location = new System.Drawing.Point(409, 93);
            this.btnUnitManager.Name = "btnUnitManager";
            this.btnUnitManager.Size = new System.Drawing.Size(23, 23);
            this.btnUnitManager.TabIndex = 12;
            this.btnUnitManager.Text = "...";
            this.btnUnitManager.UseVisualStyleBackColor = true;
            this.btnUnitManager.Click += new System.EventHandler(this.btnUnitManager_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblStatus.Location = new System.Drawing.Point(12, 123);
            this.lblStatus.Name = "lblStatus";
            this.controlRenderer1.SetRenderMode(this.lblStatus, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblStatus.Size = new System.Drawing.Size(43, 13);
            this.lblStatus.TabIndex = 17;
            this.lblStatus.Text = "E&stado:";
            // 
            // cbStatus
            // 
            this.cbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Location = new System.Drawing.Point(91, 120);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(341, 21);
            this.cbStatus.TabIndex = 19;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 151);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(420, 2);
            this.lineSeparator1.TabIndex = 20;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(104, 163);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 21;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 163);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnHelp.Location = new System.Drawing.Point(266, 163);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 23;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // lblVehicle
            // 
            this.lblVehicle.AutoSize = true;
            this.lblVehicle.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblVehicle.Location = new System.Drawing.Point(12, 15);
            this.lblVehicle.Name = "lblVehicle";
            this.controlRenderer1.SetRenderMode(this.lblVehicle, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblVehicle.Size = new System.Drawing.Size(45, 13);
            this.lblVehicle.TabIndex = 0;
            this.lblVehicle.Text = "&Veiculo:";
            // 
            // btnVehicleManager
            // 
            this.btnVehicleManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVehicleManager.Location = new System.Drawing.Point(409, 12);
            this.btnVehicleManager.Name = "btnVehicleManager";
            this.btnVehicleManager.Size = new System.Drawing.Size(23, 23);
            this.btnVehicleManager.TabIndex = 2;
            this.btnVehicleManager.Text = "...";
            this.btnVehicleManager.UseVisualStyleBackColor = true;
            this.btnVehicleManager.Click += new System.EventHandler(this.btnVehicleManager_Click);
            // 
            // cbVehicle
            // 
            this.cbVehicle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVehicle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVehicle.FormattingEnabled = true;
            this.cbVehicle.Location = new System.Drawing.Point(91, 12);
            this.cbVehicle.Name = "cbVehicle";
            this.cbVehicle.Size = new System.Drawing.Size(312, 21);
            this.cbVehicle.TabIndex = 1;
            // 
            // cbxPilotTeam
            // 
            this.cbxPilotTeam.AutoSize = true;
            this.cbxPilotTeam.Checked = true;
            this.cbxPilotTeam.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxPilotTeam.Location = new System.Drawing.Point(91, 69);
            this.cbxPilotTeam.Name = "cbxPilotTeam";
            this.cbxPilotTeam.Size = new System.Drawing.Size(15, 14);
            this.cbxPilotTeam.TabIndex = 7;
            this.cbxPilotTeam.UseVisualStyleBackColor = true;
            this.cbxPilotTeam.Visible = false;
            this.cbxPilotTeam.CheckedChanged += new System.EventHandler(this.cbxPilotTeam_CheckedChanged);
            // 
            // cbxStatus
            // 
            this.cbxStatus.AutoSize = true;
            this.cbxStatus.Checked = true;
            this.cbxStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxStatus.Location = new System.Drawing.Point(91, 123);
            this.cbxStatus.Name = "cbxStatus";
            this.cbxStatus.Size = new System.Drawing.Size(15, 14);
            this.cbxStatus.TabIndex = 18;
            this.cbxStatus.UseVisualStyleBackColor = true;
            this.cbxStatus.Visible = false;
            this.cbxStatus.CheckedChanged += new System.EventHandler(this.cbxStatus_CheckedChanged);
            // 
            // SRParticipant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(444, 197);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CheckAllowClose;
            this.Controls.Add(this.cbxStatus);
            this.Controls.Add(this.cbxPilotTeam);
            this.Controls.Add(this.cbPilot);
            this.Controls.Add(this.btnPilotManager);
            this.Controls.Add(this.btnVehicleManager);
            this.Controls.Add(this.cbVehicle);
            this.Controls.Add(this.lblVehicle);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnUnitManager);
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.btnTeamManager);
            this.Controls.Add(this.cbPilotTeam);
            this.Controls.Add(this.lblPilotTeam);
            this.Controls.Add(this.lblPilotName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRParticipant";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRParticipant_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPilotName;
        private System.Windows.Forms.ComboBox cbPilot;
        private System.Windows.Forms.Button btnPilotManager;
        private System.Windows.Forms.Label lblPilotTeam;
        private System.Windows.Forms.ComboBox cbPilotTeam;
        private System.Windows.Forms.Button btnTeamManager;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cbUnit;
        private System.Windows.Forms.Button btnUnitManager;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cbStatus;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.Button btnVehicleManager;
        private System.Windows.Forms.ComboBox cbVehicle;
        private System.Windows.Forms.Label lblVehicle;
        private System.Windows.Forms.CheckBox cbxPilotTeam;
        private System.Windows.Forms.CheckBox cbxStatus;
    }
}
