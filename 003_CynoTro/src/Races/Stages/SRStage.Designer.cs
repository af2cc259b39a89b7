namespace CynoTro.Races.Stages {
  partial class SRStage {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
      this.components = new System.ComponentModel.Container();
      this.lblStageName = new System.Windows.Forms.Label();
      this.txtStageName = new System.Windows.Forms.TextBox();
      this.lblStageScheduleStartData = new System.Windows.Forms.Label();
      this.dtpStageScheduleStartData = new System.Windows.Forms.DateTimePicker();
      this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnHelp = new System.Windows.Forms.Button();
      this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
      this.lblStageStatus = new System.Windows.Forms.Label();
      this.cbRaceStageStatus = new System.Windows.Forms.ComboBox();
      this.bwFillData = new System.ComponentModel.BackgroundWorker();
      this.SuspendLayout();
      // 
      // lblStageName
      // 
      this.lblStageName.AutoSize = true;
      this.lblStageName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
      this.lblStageName.Location = new System.Drawing.Point(12, 15);
      this.lblStageName.Name = "lblStageName";
      this.controlRenderer1.SetRenderMode(this.lblStageName, CynoTro.Windows.Forms.ControlRenderMode.Theme);
      this.lblStageName.Size = new System.Drawing.Size(38, 13);
      this.lblStageName.TabIndex = 0;
      this.lblStageName.Text = "&Nome:";
      // 
      // txtStageName
      // 
      this.txtStageName.Location = new System.Drawing.Point(153, 12);
      this.txtStageName.Name = "txtStageName";
      this.txtStageName.Size = new System.Drawing.Size(277, 20);
      this.txtStageName.TabIndex = 1;
      // 
      // lblStageScheduleStartData
      // 
      this.lblStageScheduleStartData.AutoSize = true;
      this.lblStageScheduleStartData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
      this.lblStageScheduleStartData.Location = new System.Drawing.Point(12, 42);
      this.lblStageScheduleStartData.Name = "lblStageScheduleStartData";
      this.controlRenderer1.SetRenderMode(this.lblStageScheduleStartData, CynoTro.Windows.Forms.ControlRenderMode.Theme);
      this.lblStageScheduleStartData.Size = new System.Drawing.Size(135, 13);
      this.lblStageScheduleStartData.TabIndex = 2;
      this.lblStageScheduleStartData.Text = "Data &Prevista de Arranque:";
      // 
      // dtpStageScheduleStartData
      // 
      this.dtpStageScheduleStartData.Checked = false;
      this.dtpStageScheduleStartData.CustomFormat = "dd-MM-yyyy H:mm:ss";
      this.dtpStageScheduleStartData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpStageScheduleStartData.Location = new System.Drawing.Point(153, 38);
      this.dtpStageScheduleStartData.Name = "dtpStageScheduleStartData";
      this.dtpStageScheduleStartData.ShowUpDown = true;
      this.dtpStageScheduleStartData.Size = new System.Drawing.Size(277, 20);
      this.dtpStageScheduleStartData.TabIndex = 3;
      // 
      // lineSeparator1
      // 
      this.lineSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
      this.lineSeparator1.Location = new System.Drawing.Point(12, 98);
      this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
      this.lineSeparator1.Name = "lineSeparator1";
      this.lineSeparator1.Size = new System.Drawing.Size(418, 2);
      this.lineSeparator1.TabIndex = 4;
      // 
      // btnOK
      // 
      this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Location = new System.Drawing.Point(103, 110);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 5;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(184, 110);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 6;
      this.btnCancel.Text = "Cancelar";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // btnHelp
      // 
      this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.btnHelp.Location = new System.Drawing.Point(265, 110);
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.Size = new System.Drawing.Size(75, 23);
      this.btnHelp.TabIndex = 7;
      this.btnHelp.Text = "Ajuda";
      this.btnHelp.UseVisualStyleBackColor = true;
      this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
      // 
      // lblStageStatus
      // 
      this.lblStageStatus.AutoSize = true;
      this.lblStageStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
      this.lblStageStatus.Location = new System.Drawing.Point(15, 67);
      this.lblStageStatus.Name = "lblStageStatus";
      this.controlRenderer1.SetRenderMode(this.lblStageStatus, CynoTro.Windows.Forms.ControlRenderMode.Theme);
      this.lblStageStatus.Size = new System.Drawing.Size(43, 13);
      this.lblStageStatus.TabIndex = 8;
      this.lblStageStatus.Text = "&Estado:";
      // 
      // cbRaceStageStatus
      // 
      this.cbRaceStageStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbRaceStageStatus.FormattingEnabled = true;
      this.cbRaceStageStatus.Location = new System.Drawing.Point(153, 64);
      this.cbRaceStageStatus.Name = "cbRaceStageStatus";
      this.cbRaceStageStatus.Size = new System.Drawing.Size(277, 21);
      this.cbRaceStageStatus.TabIndex = 9;
      // 
      // bwFillData
      // 
      this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
      this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
      // 
      // SRStage
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(442, 143);
      this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.OnCloseFocus;
      this.Controls.Add(this.cbRaceStageStatus);
      this.Controls.Add(this.lblStageStatus);
      this.Controls.Add(this.btnHelp);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.lineSeparator1);
      this.Controls.Add(this.dtpStageScheduleStartData);
      this.Controls.Add(this.lblStageScheduleStartData);
      this.Controls.Add(this.txtStageName);
      this.Controls.Add(this.lblStageName);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SRStage";
      this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Theme);
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "SRStage";
      this.Load += new System.EventHandler(this.SRStage_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label lblStageName;
    private System.Windows.Forms.TextBox txtStageName;
    private System.Windows.Forms.Label lblStageScheduleStartData;
    private System.Windows.Forms.DateTimePicker dtpStageScheduleStartData;
    private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnHelp;
    private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
    private System.Windows.Forms.Label lblStageStatus;
    private System.Windows.Forms.ComboBox cbRaceStageStatus;
    private System.ComponentModel.BackgroundWorker bwFillData;
  }
}
