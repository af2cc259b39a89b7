namespace CynoTro.Receipts
{
    partial class SRParticipantPledge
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblParticipant = new System.Windows.Forms.Label();
            this.cbParticipants = new System.Windows.Forms.ComboBox();
            this.btnParticipantManager = new System.Windows.Forms.Button();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cbUnits = new System.Windows.Forms.ComboBox();
            this.btnUnitsManager = new System.Windows.Forms.Button();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblParticipant
            // 
            this.lblParticipant.AutoSize = true;
            this.lblParticipant.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblParticipant.Location = new System.Drawing.Point(12, 15);
            this.lblParticipant.Name = "lblParticipant";
            this.controlRenderer1.SetRenderMode(this.lblParticipant, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblParticipant.Size = new System.Drawing.Size(66, 13);
            this.lblParticipant.TabIndex = 0;
            this.lblParticipant.Text = "&Participante:";
            // 
            // cbParticipants
            // 
            this.cbParticipants.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParticipants.FormattingEnabled = true;
            this.cbParticipants.Location = new System.Drawing.Point(84, 12);
            this.cbParticipants.Name = "cbParticipants";
            this.cbParticipants.Size = new System.Drawing.Size(369, 21);
            this.cbParticipants.TabIndex = 1;
            // 
            // btnParticipantManager
            // 
            this.btnParticipantManager.Location = new System.Drawing.Point(459, 12);
            this.btnParticipantManager.Name = "btnParticipantManager";
            this.btnParticipantManager.Size = new System.Drawing.Size(23, 23);
            this.btnParticipantManager.TabIndex = 2;
            this.btnParticipantManager.Text = "...";
            this.btnParticipantManager.UseVisualStyleBackColor = true;
            this.btnParticipantManager.Click += new System.EventHandler(this.btnParticipantManager_Click);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblUnit.Location = new System.Drawing.Point(12, 42);
            this.lblUnit.Name = "lblUnit";
            this.controlRenderer1.SetRenderMode(this.lblUnit, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblUnit.Size = new System.Drawing.Size(50, 13);
            this.lblUnit.TabIndex = 3;
            this.lblUnit.Text = "&Unidade:";
            // 
            // cbUnits
            // 
            this.cbUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnits.FormattingEnabled = true;
            this.cbUnits.Location = new System.Drawing.Point(84, 39);
            this.cbUnits.Name = "cbUnits";
            this.cbUnits.Size = new System.Drawing.Size(369, 21);
            this.cbUnits.TabIndex = 4;
            // 
            // btnUnitsManager
            // 
            this.btnUnitsManager.Location = new System.Drawing.Point(459, 39);
            this.btnUnitsManager.Name = "btnUnitsManager";
            this.btnUnitsManager.Size = new System.Drawing.Size(23, 23);
            this.btnUnitsManager.TabIndex = 5;
            this.btnUnitsManager.Text = "...";
            this.btnUnitsManager.UseVisualStyleBackColor = true;
            this.btnUnitsManager.Click += new System.EventHandler(this.btnUnitsManager_Click);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 70);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(470, 2);
            this.lineSeparator1.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(129, 82);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 82);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(291, 82);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // SRParticipantPledge
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 115);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.Cancel;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.btnUnitsManager);
            this.Controls.Add(this.cbUnits);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.btnParticipantManager);
            this.Controls.Add(this.cbParticipants);
            this.Controls.Add(this.lblParticipant);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRParticipantPledge";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRParticipantPledge_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblParticipant;
        private System.Windows.Forms.ComboBox cbParticipants;
        private System.Windows.Forms.Button btnParticipantManager;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cbUnits;
        private System.Windows.Forms.Button btnUnitsManager;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwFillData;
    }
}
