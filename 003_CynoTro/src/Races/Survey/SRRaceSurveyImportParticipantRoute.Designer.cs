namespace CynoTro.Races.Survey
{
    partial class SRRaceSurveyImportParticipantRoute
    {
        private System.ComponentModel.IContainer components;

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
            this.lblImportRace = new System.Windows.Forms.Label();
            this.cbImportRace = new System.Windows.Forms.ComboBox();
            this.lblImportStage = new System.Windows.Forms.Label();
            this.cbImportStage = new System.Windows.Forms.ComboBox();
            this.lblImportParticipant = new System.Windows.Forms.Label();
            this.cbImportParticipant = new System.Windows.Forms.ComboBox();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblImportRace
            // 
            this.lblImportRace.AutoSize = true;
            this.lblImportRace.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblImportRace.Location = new System.Drawing.Point(12, 15);
            this.lblImportRace.Name = "lblImportRace";
            this.controlRenderer1.SetRenderMode(this.lblImportRace, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblImportRace.Size = new System.Drawing.Size(38, 13);
            this.lblImportRace.TabIndex = 0;
            this.lblImportRace.Text = "&Prova:";
            // 
            // cbImportRace
            // 
            this.cbImportRace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportRace.FormattingEnabled = true;
            this.cbImportRace.Location = new System.Drawing.Point(84, 12);
            this.cbImportRace.Name = "cbImportRace";
            this.cbImportRace.Size = new System.Drawing.Size(398, 21);
            this.cbImportRace.TabIndex = 1;
            this.cbImportRace.SelectionChangeCommitted += new System.EventHandler(this.cbImportRace_SelectionChangeCommitted);
            // 
            // lblImportStage
            // 
            this.lblImportStage.AutoSize = true;
            this.lblImportStage.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblImportStage.Location = new System.Drawing.Point(12, 42);
            this.lblImportStage.Name = "lblImportStage";
            this.controlRenderer1.SetRenderMode(this.lblImportStage, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblImportStage.Size = new System.Drawing.Size(38, 13);
            this.lblImportStage.TabIndex = 2;
            this.lblImportStage.Text = "&Etapa:";
            // 
            // cbImportStage
            // 
            this.cbImportStage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportStage.FormattingEnabled = true;
            this.cbImportStage.Location = new System.Drawing.Point(84, 39);
            this.cbImportStage.Name = "cbImportStage";
            this.cbImportStage.Size = new System.Drawing.Size(398, 21);
            this.cbImportStage.TabIndex = 3;
            // 
            // lblImportParticipant
            // 
            this.lblImportParticipant.AutoSize = true;
            this.lblImportParticipant.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblImportParticipant.Location = new System.Drawing.Point(12, 69);
            this.lblImportParticipant.Name = "lblImportParticipant";
            this.controlRenderer1.SetRenderMode(this.lblImportParticipant, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblImportParticipant.Size = new System.Drawing.Size(66, 13);
            this.lblImportParticipant.TabIndex = 4;
            this.lblImportParticipant.Text = "Par&ticipante:";
            // 
            // cbImportParticipant
            // 
            this.cbImportParticipant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportParticipant.FormattingEnabled = true;
            this.cbImportParticipant.Location = new System.Drawing.Point(84, 66);
            this.cbImportParticipant.Name = "cbImportParticipant";
            this.cbImportParticipant.Size = new System.Drawing.Size(398, 21);
            this.cbImportParticipant.TabIndex = 5;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 97);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(470, 2);
            this.lineSeparator1.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(129, 109);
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
            this.btnCancel.Location = new System.Drawing.Point(210, 109);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(291, 109);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 9;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // SRRaceSurveyImportParticipantRoute
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 143);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CheckAllowClose;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.cbImportParticipant);
            this.Controls.Add(this.lblImportParticipant);
            this.Controls.Add(this.cbImportStage);
            this.Controls.Add(this.lblImportStage);
            this.Controls.Add(this.cbImportRace);
            this.Controls.Add(this.lblImportRace);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRRaceSurveyImportParticipantRoute";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Importar Rota do Participante...";
            this.Load += new System.EventHandler(this.SRRaceSurveyImportParticipantRoute_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblImportRace;
        private System.Windows.Forms.ComboBox cbImportRace;
        private System.Windows.Forms.Label lblImportStage;
        private System.Windows.Forms.ComboBox cbImportStage;
        private System.Windows.Forms.Label lblImportParticipant;
        private System.Windows.Forms.ComboBox cbImportParticipant;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwFillData;
    }
}
