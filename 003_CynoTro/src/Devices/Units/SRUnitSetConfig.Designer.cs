namespace CynoTro.Devices.Units
{
    partial class SRUnitSetConfig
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
            this.lblSIMOperator = new System.Windows.Forms.Label();
            this.cbSIMOperator = new System.Windows.Forms.ComboBox();
            this.lblConfig = new System.Windows.Forms.Label();
            this.cbConfig = new System.Windows.Forms.ComboBox();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblSIMOperator
            // 
            this.lblSIMOperator.AutoSize = true;
            this.lblSIMOperator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblSIMOperator.Location = new System.Drawing.Point(12, 15);
            this.lblSIMOperator.Name = "lblSIMOperator";
            this.controlRenderer1.SetRenderMode(this.lblSIMOperator, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblSIMOperator.Size = new System.Drawing.Size(54, 13);
            this.lblSIMOperator.TabIndex = 0;
            this.lblSIMOperator.Text = "&Operador:";
            // 
            // cbSIMOperator
            // 
            this.cbSIMOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSIMOperator.FormattingEnabled = true;
            this.cbSIMOperator.Location = new System.Drawing.Point(91, 12);
            this.cbSIMOperator.Name = "cbSIMOperator";
            this.cbSIMOperator.Size = new System.Drawing.Size(391, 21);
            this.cbSIMOperator.TabIndex = 1;
            this.cbSIMOperator.SelectionChangeCommitted += new System.EventHandler(this.cbSIMOperator_SelectionChangeCommitted);
            // 
            // lblConfig
            // 
            this.lblConfig.AutoSize = true;
            this.lblConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblConfig.Location = new System.Drawing.Point(12, 42);
            this.lblConfig.Name = "lblConfig";
            this.controlRenderer1.SetRenderMode(this.lblConfig, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblConfig.Size = new System.Drawing.Size(73, 13);
            this.lblConfig.TabIndex = 2;
            this.lblConfig.Text = "&Configuração:";
            // 
            // cbConfig
            // 
            this.cbConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConfig.FormattingEnabled = true;
            this.cbConfig.Location = new System.Drawing.Point(91, 39);
            this.cbConfig.Name = "cbConfig";
            this.cbConfig.Size = new System.Drawing.Size(391, 21);
            this.cbConfig.TabIndex = 3;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 70);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(470, 2);
            this.lineSeparator1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(129, 82);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(210, 82);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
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
            // SRUnitSetConfig
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 116);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CheckAllowClose;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.cbConfig);
            this.Controls.Add(this.lblConfig);
            this.Controls.Add(this.cbSIMOperator);
            this.Controls.Add(this.lblSIMOperator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRUnitSetConfig";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Atribuir Configuração...";
            this.Load += new System.EventHandler(this.SRUnitSetConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSIMOperator;
        private System.Windows.Forms.ComboBox cbSIMOperator;
        private System.Windows.Forms.Label lblConfig;
        private System.Windows.Forms.ComboBox cbConfig;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.ComponentModel.BackgroundWorker bwFillData;
    }
}
