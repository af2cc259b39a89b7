/*
 * Modal dialog offering three mutually exclusive ways to stop the running race, as radio buttons
 * in one group box, with pause preselected. The caller reads the choice through StopRace; the
 * buttons only set the dialog result and no handler runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Windows.Forms;

namespace CynoTro.Races
{
    /// <summary>
    /// Asks how the running race is stopped: end the stage and pause the race, only pause the race,
    /// or end the race. StopRace gives the choice as 0, 1 or 2.
    /// </summary>
    public class SRRaceStopPause : LoadForm
    {
        #region Design
        private System.ComponentModel.IContainer components = null;
        private GroupBox gbStopRace;
        private RadioButton rbEndStagePause;
        private RadioButton rbPause;
        private RadioButton rbEndRace;
        private LineSeparator lineSeparator1;
        private Button btnOK;
        private Button btnCancel;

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
            this.gbStopRace = new GroupBox();
            this.rbEndStagePause = new RadioButton();
            this.rbPause = new RadioButton();
            this.rbEndRace = new RadioButton();
            this.lineSeparator1 = new LineSeparator();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.gbStopRace.SuspendLayout();
            this.SuspendLayout();
            //
            // gbStopRace
            //
            this.gbStopRace.Controls.Add(this.rbEndStagePause);
            this.gbStopRace.Controls.Add(this.rbPause);
            this.gbStopRace.Controls.Add(this.rbEndRace);
            this.gbStopRace.Location = new Point(12, 12);
            this.gbStopRace.Name = "gbStopRace";
            this.gbStopRace.Size = new Size(310, 100);
            this.gbStopRace.TabIndex = 0;
            this.gbStopRace.TabStop = false;
            this.gbStopRace.Text = "Acção";
            //
            // rbEndStagePause
            //
            this.rbEndStagePause.AutoSize = true;
            this.rbEndStagePause.Location = new Point(12, 22);
            this.rbEndStagePause.Name = "rbEndStagePause";
            this.rbEndStagePause.TabIndex = 0;
            this.rbEndStagePause.Text = "Terminar a etapa e pausar a prova";
            this.rbEndStagePause.UseVisualStyleBackColor = true;
            //
            // rbPause
            //
            this.rbPause.AutoSize = true;
            this.rbPause.Checked = true;
            this.rbPause.Location = new Point(12, 46);
            this.rbPause.Name = "rbPause";
            this.rbPause.TabIndex = 1;
            this.rbPause.TabStop = true;
            this.rbPause.Text = "Pausar a prova";
            this.rbPause.UseVisualStyleBackColor = true;
            //
            // rbEndRace
            //
            this.rbEndRace.AutoSize = true;
            this.rbEndRace.Location = new Point(12, 70);
            this.rbEndRace.Name = "rbEndRace";
            this.rbEndRace.TabIndex = 2;
            this.rbEndRace.Text = "Terminar a prova";
            this.rbEndRace.UseVisualStyleBackColor = true;
            //
            // lineSeparator1
            //
            this.lineSeparator1.BackColor = SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new Point(12, 122);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new Size(310, 2);
            this.lineSeparator1.TabIndex = 1;
            //
            // btnOK
            //
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(86, 134);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(167, 134);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // SRRaceStopPause
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(334, 168);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.gbStopRace);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRRaceStopPause";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Terminar / Pausar Prova";
            this.gbStopRace.ResumeLayout(false);
            this.gbStopRace.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Methods
        public SRRaceStopPause()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The choice: 0 = end the stage then pause the race, 1 = pause the race, 2 = end the race.
        /// </summary>
        public int StopRace
        {
            // Radio buttons in one container are exclusive, so checking the first two is enough:
            // with neither checked the choice is ending the race (2). Opened and accepted
            // unchanged it returns 1, since pause is checked in the designer.
            get { return this.rbEndStagePause.Checked ? 0 : this.rbPause.Checked ? 1 : 2; }
        }
        #endregion
    }
}
