namespace CynoTro.Devices.Marks
{
    partial class SRMark
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblMarkName = new System.Windows.Forms.Label();
            this.txtMarkName = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.SuspendLayout();
            // 
            // lblMarkName
            // 
            this.lblMarkName.AutoSize = true;
            this.lblMarkName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.lblMarkName.Location = new System.Drawing.Point(12, 15);
            this.lblMarkName.Name = "lblMarkName";
            this.controlRenderer1.SetRenderMode(this.lblMarkName, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblMarkName.Size = new System.Drawing.Size(38, 13);
            this.lblMarkName.TabIndex = 0;
            this.lblMarkName.Text = "&Nome:";
            // 
            // txtMarkName
            // 
            this.txtMarkName.Location = new System.Drawing.Point(65, 12);
            this.txtMarkName.Name = "txtMarkName";
            this.txtMarkName.Size = new System.Drawing.Size(317, 20);
            this.txtMarkName.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(79, 52);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(160, 52);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(241, 52);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 6;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 42);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(370, 2);
            this.lineSeparator1.TabIndex = 7;
            // 
            // SRMark
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(394, 87);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CheckAllowClose;
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtMarkName);
            this.Controls.Add(this.lblMarkName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRMark";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRMark_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblMarkName;
        private System.Windows.Forms.TextBox txtMarkName;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
    }
}
