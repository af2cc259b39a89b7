namespace CynoTro.Races.Modems
{
    partial class SRDetectCOMPorts
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDetectCOMWarning = new System.Windows.Forms.Label();
            this.lblDetectingCOMPort = new System.Windows.Forms.Label();
            this.pbDetectProgress = new System.Windows.Forms.ProgressBar();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwStartDetection = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblDetectCOMWarning
            // 
            this.lblDetectCOMWarning.AutoSize = true;
            this.lblDetectCOMWarning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.lblDetectCOMWarning.Location = new System.Drawing.Point(12, 9);
            this.lblDetectCOMWarning.Name = "lblDetectCOMWarning";
            this.controlRenderer1.SetRenderMode((System.Windows.Forms.Control)(this.lblDetectCOMWarning), CynoTro.Windows.Forms.ControlRenderMode.RenderAllControls);
            this.lblDetectCOMWarning.Size = new System.Drawing.Size(223, 13);
            this.lblDetectCOMWarning.TabIndex = 0;
            this.lblDetectCOMWarning.Text = "Este processo poderá demorar algum tempo...";
            // 
            // lblDetectingCOMPort
            // 
            this.lblDetectingCOMPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDetectingCOMPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.lblDetectingCOMPort.Location = new System.Drawing.Point(12, 50);
            this.lblDetectingCOMPort.Name = "lblDetectingCOMPort";
            this.controlRenderer1.SetRenderMode((System.Windows.Forms.Control)(this.lblDetectingCOMPort), CynoTro.Windows.Forms.ControlRenderMode.RenderAllControls);
            this.lblDetectingCOMPort.Size = new System.Drawing.Size(320, 13);
            this.lblDetectingCOMPort.TabIndex = 1;
            // 
            // pbDetectProgress
            // 
            this.pbDetectProgress.Location = new System.Drawing.Point(12, 66);
            this.pbDetectProgress.Name = "pbDetectProgress";
            this.pbDetectProgress.Size = new System.Drawing.Size(320, 23);
            this.pbDetectProgress.TabIndex = 2;
            // 
            // bwStartDetection
            // 
            this.bwStartDetection.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwStartDetection_DoWork);
            // 
            // SRDetectCOMPorts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(344, 99);
            this.ControlBox = false;
            this.Controls.Add(this.pbDetectProgress);
            this.Controls.Add(this.lblDetectingCOMPort);
            this.Controls.Add(this.lblDetectCOMWarning);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRDetectCOMPorts";
            this.controlRenderer1.SetRenderMode((System.Windows.Forms.Control)(this), CynoTro.Windows.Forms.ControlRenderMode.RenderAllControls);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "A Detectar Portas COM...";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDetectCOMWarning;
        private System.Windows.Forms.Label lblDetectingCOMPort;
        private System.Windows.Forms.ProgressBar pbDetectProgress;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwStartDetection;
    }
}
